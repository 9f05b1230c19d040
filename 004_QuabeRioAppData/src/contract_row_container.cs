/*
 * Collects for a contract_id its mark, due date, destination, customer and country text, shipping
 * dates, vessel, shipment and invoice ids, spec and producer, as plain properties with
 * data-annotation rules and no methods.
 */
using System;
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_container
	{
        [StringLength(100)]
        public string mark { get; set; }

        public Nullable<System.DateTime> due { get; set; }

        [Required]
        public int contract_id { get; set; }

        public Nullable<int> account_id_destination { get; set; }

        public string comment { get; set; }

        public string sizes_all { get; set; }

        /// <summary>
        /// sizes_all_comma holds at most one character and may be "" but not null; "ab" fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(1)]
        public string sizes_all_comma { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        public string country { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string destination { get; set; }

        [StringLength(100)]
        public string order_number { get; set; }

        [StringLength(4000)]
        public string number_full { get; set; }

        [Required]
        public bool archived { get; set; }

        [Required]
        public bool old { get; set; }

        /// <summary>
        /// ETD and ETA are both optional and unrelated in this class; neither is checked against
        /// the other.
        /// </summary>
        public Nullable<System.DateTime> ETD { get; set; }

        public Nullable<System.DateTime> ETA { get; set; }

        [StringLength(100)]
        public string vessel { get; set; }

        /// <summary>
        /// shipment_id and invoice_id may be null, while shipment_id_packs and shipment_id_plan
        /// below are plain ints that always hold a value, 0 if unset.
        /// </summary>
        public Nullable<int> shipment_id { get; set; }

        public Nullable<int> invoice_id { get; set; }

        /// <summary>
        /// spec is capped at 213 characters; a 214-character string fails validation.
        /// </summary>
        [StringLength(213)]
        public string spec { get; set; }

        public Nullable<System.DateTime> spec_date { get; set; }

        [StringLength(100)]
        public string producer { get; set; }

        [Required]
        public int shipment_id_packs { get; set; }

        [Required]
        public int shipment_id_plan { get; set; }
	}
}
