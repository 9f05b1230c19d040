/*
 * Pairs one load row with one range. The properties up to price match round_load_list one for one,
 * with the same Required and length limits. The last six add the range name, range group, range
 * id, volume and range totals.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_range_movement
    {
        [Required]
        public int id { get; set; }
        [StringLength(4000)]
        public string number_full { get; set; }
        [StringLength(100)]
        public string doc_info { get; set; }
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
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string yard { get; set; }
        [StringLength(4000)]
        public string contract_no { get; set; }
        [StringLength(100)]
        public string order_number { get; set; }
        [StringLength(100)]
        public string cadastre_code { get; set; }
        public string forest_notice { get; set; }
        /// <summary>
        /// quantity is a required decimal, so an unset value reads as 0 rather than null.
        /// quantity_estimate beside it can be null.
        /// </summary>
        [Required]
        public decimal quantity { get; set; }
        public Nullable<decimal> quantity_estimate { get; set; }
        public Nullable<System.DateTime> measured_time { get; set; }
        public Nullable<int> cert_id { get; set; }
        public Nullable<decimal> pefc_percent { get; set; }
        /// <summary>
        /// total is the load-level amount and stays separate from total_range below, which belongs
        /// to the paired range.
        /// </summary>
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
        /// <summary>
        /// range rejects null but accepts an empty string, and it is capped at 100 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string range { get; set; }
        [StringLength(100)]
        public string range_group { get; set; }
        /// <summary>
        /// round_range_id is a non-nullable int here, whereas round_range_log_list keeps it
        /// nullable. A row of this type therefore carries an int for it, possibly 0.
        /// </summary>
        [Required]
        public int round_range_id { get; set; }
        /// <summary>
        /// volume, total_range and price_range are nullable, so a row can carry a range id with no
        /// volume or totals.
        /// </summary>
        public Nullable<decimal> volume { get; set; }
        public Nullable<decimal> total_range { get; set; }
        public Nullable<decimal> price_range { get; set; }
    }
}
