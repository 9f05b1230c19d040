/*
 * Shipment record held as plain values: name, week and year, a start date and optional ETA, and a
 * required port account id with optional shipper and destination account ids. It also holds a
 * volume, an archive flag, free text and a set of print_* flags. It declares no navigation
 * properties, so it refers to accounts only by id.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class shipment_s
    {
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string name { get; set; }
        public Nullable<int> week { get; set; }
        [Required]
        public System.DateTime startdate { get; set; }
        public Nullable<System.DateTime> ETA { get; set; }
        [Required]
        public int account_id_port { get; set; }
        public Nullable<int> account_id_shipper { get; set; }
        public Nullable<int> account_id_destination { get; set; }
        public Nullable<decimal> volume { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        public Nullable<int> year { get; set; }
        [StringLength(100)]
        public string thc { get; set; }
        /// <summary>
        /// The print_* flags are non-nullable bools, so an unset flag reads false and [Required]
        /// cannot fail on them.
        /// </summary>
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
        /// <summary>
        /// name_full allows 112 characters, more than the 100 allowed for name, and null passes.
        /// </summary>
        [StringLength(112)]
        public string name_full { get; set; }
    }
}
