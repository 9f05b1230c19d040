/*
 * Holds one load row as plain properties, with DataAnnotations attributes setting the limits that
 * validation applies. No method here reads or changes the values, so callers fill and read them
 * directly.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_load_list
    {
        /// <summary>
        /// Required on a non-nullable int, bool or decimal cannot fail validation, because such a
        /// property is never null. An unset value reads as 0 or false instead, so Required does not
        /// catch it.
        /// </summary>
        [Required]
        public int id { get; set; }
        [StringLength(4000)]
        public string number_full { get; set; }
        [StringLength(100)]
        public string doc_info { get; set; }
        /// <summary>
        /// These dates are nullable: null means no value, which is distinct from DateTime.MinValue.
        /// Reading .Value while it is null throws InvalidOperationException.
        /// </summary>
        public Nullable<System.DateTime> sentdate { get; set; }
        public Nullable<System.DateTime> arrival_date { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        public Nullable<int> species_id { get; set; }
        public Nullable<int> length { get; set; }
        [Required]
        public bool vep_open { get; set; }
        [StringLength(100)]
        public string account_from { get; set; }
        [StringLength(100)]
        public string account_to { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings rejects only null. An empty string passes, and a string
        /// over 100 characters fails the StringLength check.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string yard { get; set; }
        [StringLength(4000)]
        public string contract_no { get; set; }
        [StringLength(100)]
        public string order_number { get; set; }
        [StringLength(100)]
        public string cadastre_code { get; set; }
        /// <summary>
        /// forest_notice has no StringLength attribute, so validation puts no upper bound on its
        /// length, unlike the text fields around it.
        /// </summary>
        public string forest_notice { get; set; }
        [Required]
        public decimal quantity { get; set; }
        public Nullable<decimal> quantity_estimate { get; set; }
        public Nullable<System.DateTime> measured_time { get; set; }
        public Nullable<int> cert_id { get; set; }
        public Nullable<decimal> pefc_percent { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<int> instrument_number { get; set; }
        [StringLength(100)]
        public string invoice { get; set; }
        [Required]
        public int origin_id { get; set; }
        [Required]
        public int type_id { get; set; }
        [Required]
        public int direction { get; set; }
        public Nullable<int> location_id { get; set; }
        [Required]
        public bool measured { get; set; }
        public Nullable<System.DateTime> last_upload { get; set; }
        [Required]
        public bool fsc { get; set; }
        [Required]
        public bool waiting_action { get; set; }
        public Nullable<System.DateTime> stock_date { get; set; }
        [Required]
        public int article_id { get; set; }
        public Nullable<decimal> price { get; set; }
    }
}
