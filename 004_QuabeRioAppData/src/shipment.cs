/*
 * Adds read-only account names to the shipment entity for its three account navigations, plus a
 * display name made from its name and week. The constructor creates its four child collections
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    // shipment.cs [product_sales_shipment]
    public partial class shipment
	{
        // names instead of foreign ids
        public account account_loading_port => account;
        /// <summary>
        /// These have no setter; to change them, assign account, account1 or account2.
        /// </summary>
        public account account_shipper => account1;
        public account account_discharging_port => account2;
        /// <summary>
        /// A null week adds nothing after the space, e.g. name "Baltic" with week 14 gives "Baltic
        /// 14", and with no week gives "Baltic ".
        /// </summary>
        public string name_full => name + " " + week.ToString();

        // constructor
        public shipment()
		{
            this.booking = new HashSet<booking>();
            this.invoice = new HashSet<invoice>();
            this.product = new HashSet<product>();
            this.shipment_plan = new HashSet<shipment_plan>();
        }
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        /// <summary>
        /// Only week appears in name_full, and year does not, so shipments with the same name and
        /// week in different years show the same display name.
        /// </summary>
        public int? week { get; set; }
        [Required]
        public DateTime startdate { get; set; }
        public DateTime? ETA { get; set; }
        /// <summary>
        /// The only required account id; the shipper and destination ids may be null.
        /// </summary>
        [Required]
        public int account_id_port { get; set; }
        public int? account_id_shipper { get; set; }
        public int? account_id_destination { get; set; }
        public decimal? volume { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        public int? year { get; set; }
        [StringLength(100)]
        public string thc { get; set; }
        [Required]
        public bool print_intrastat { get; set; }
        [Required]
        public bool print_fas { get; set; }
        [Required]
        public bool print_expenses { get; set; }
        [Required]
        public bool print_agent { get; set; }
        [Required]
        public bool print_customer { get; set; }
        [StringLength(100)]
        public string bl_nr { get; set; }
        [Required]
        public bool print_seller_name { get; set; }
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<shipment_plan> shipment_plan { get; set; }
    }
    // shipment.cs
}
