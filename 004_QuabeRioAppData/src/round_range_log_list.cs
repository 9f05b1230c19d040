/*
 * Flattens one log row, the load it belongs to and its range into a single object. The first group
 * of properties describes the log: diameters, measured and nominal volume and length, grade,
 * reject reason, rule ids, scanner id and deletion time. The middle group repeats most load
 * columns of round_load_list, without yard and with measured_time renamed. The last group adds
 * range group, range id, volume and range totals. No property here is derived from another.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_range_log_list
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int load_move_id { get; set; }
        [Required]
        public int diameter_narrow { get; set; }
        /// <summary>
        /// diameter_wide may be null while diameter_narrow is required, so code that compares the
        /// two must handle a missing wide value.
        /// </summary>
        public Nullable<int> diameter_wide { get; set; }
        [Required]
        public decimal volume_measured { get; set; }
        [Required]
        public decimal volume_nominal { get; set; }
        public Nullable<int> round_grade_id { get; set; }
        public Nullable<int> reject_reason_id { get; set; }
        /// <summary>
        /// Both rule ids are optional, one for stock and one for trade. round_range_id_stock
        /// further down is required even though its rule id may be null.
        /// </summary>
        public Nullable<int> round_range_rule_id_stock { get; set; }
        public Nullable<int> round_range_rule_id_trade { get; set; }
        public Nullable<int> length_measured { get; set; }
        public Nullable<int> length_nominal { get; set; }
        public Nullable<System.DateTime> measured_time { get; set; }
        /// <summary>
        /// measurement_data has no length limit, unlike id_from_scanner, which is capped at 100
        /// characters.
        /// </summary>
        public string measurement_data { get; set; }
        public Nullable<int> diameter_narrow_bark { get; set; }
        public Nullable<decimal> warpness { get; set; }
        [StringLength(100)]
        public string id_from_scanner { get; set; }
        [Required]
        public int round_range_id_stock { get; set; }
        /// <summary>
        /// deleted_at is nullable. This type does not filter rows by it, so readers see rows
        /// whether or not it holds a date.
        /// </summary>
        public Nullable<System.DateTime> deleted_at { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int sort_nr { get; set; }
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
        /// <summary>
        /// From here the load columns are nullable even where round_load_list marks them Required:
        /// vep_open, quantity, origin_id, type_id, direction, measured, fsc, waiting_action and
        /// article_id. Check each for null before use.
        /// </summary>
        public Nullable<bool> vep_open { get; set; }
        [StringLength(100)]
        public string account_from { get; set; }
        [StringLength(100)]
        public string account_to { get; set; }
        [StringLength(4000)]
        public string contract_no { get; set; }
        [StringLength(100)]
        public string order_number { get; set; }
        [StringLength(100)]
        public string cadastre_code { get; set; }
        public string forest_notice { get; set; }
        public Nullable<decimal> quantity { get; set; }
        public Nullable<decimal> quantity_estimate { get; set; }
        /// <summary>
        /// This is named load_move_measured_time to keep it apart from the log's own measured_time
        /// above.
        /// </summary>
        public Nullable<System.DateTime> load_move_measured_time { get; set; }
        public Nullable<int> cert_id { get; set; }
        public Nullable<decimal> pefc_percent { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<int> instrument_number { get; set; }
        [StringLength(100)]
        public string invoice { get; set; }
        public Nullable<int> origin_id { get; set; }
        public Nullable<int> type_id { get; set; }
        public Nullable<int> direction { get; set; }
        public Nullable<int> location_id { get; set; }
        public Nullable<bool> measured { get; set; }
        public Nullable<System.DateTime> last_upload { get; set; }
        public Nullable<bool> fsc { get; set; }
        public Nullable<bool> waiting_action { get; set; }
        public Nullable<System.DateTime> stock_date { get; set; }
        public Nullable<int> article_id { get; set; }
        public Nullable<decimal> price { get; set; }
        [StringLength(100)]
        public string range_group { get; set; }
        /// <summary>
        /// round_range_id is nullable here and is separate from the required round_range_id_stock,
        /// so the two can differ or this one can be absent.
        /// </summary>
        public Nullable<int> round_range_id { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<decimal> total_range { get; set; }
        public Nullable<decimal> price_range { get; set; }
    }
}
