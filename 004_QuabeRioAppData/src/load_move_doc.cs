/*
 * A flat record that pairs document-level values (number, dates, direction, parties, location)
 * with every per-item value held by load_move_s, plus origin_id, type_id, processing_work_id and
 * archived. It holds no logic: its only rules are DataAnnotations attributes, and these take
 * effect only when something validates the object, for example through
 * System.ComponentModel.DataAnnotations.Validator. Setting a property never checks its attribute,
 * so an over-long string is caught only at validation time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class load_move_doc
    {
        /// <summary>
        /// Validation fails above 4000 characters; null passes, since StringLength ignores null and
        /// there is no Required attribute here.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }
        public Nullable<System.DateTime> sentdate { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable int: the value is never null, so an unset
        /// direction reads as 0 and still validates.
        /// </summary>
        [Required]
        public int direction { get; set; }
        public string comment_doc { get; set; }
        /// <summary>
        /// At most 100 characters, checked only during validation; a null value passes.
        /// </summary>
        [StringLength(100)]
        public string doc_info { get; set; }
        [Required]
        public int doc_checked { get; set; }
        public Nullable<System.DateTime> waybill_out_date { get; set; }
        public Nullable<int> account_id_from { get; set; }
        public Nullable<int> account_id_to { get; set; }
        public Nullable<int> account_id_buyer { get; set; }
        public Nullable<int> account_id_seller { get; set; }
        public Nullable<int> account_id_local { get; set; }
        /// <summary>
        /// Unlike the five nullable account ids above, this one always holds a number, 0 if never
        /// set.
        /// </summary>
        [Required]
        public int account_id_other { get; set; }
        public Nullable<decimal> round_volume_measured_base { get; set; }
        public Nullable<int> purchase_invoice_id { get; set; }
        public string nature_protection_check { get; set; }
        public Nullable<System.DateTime> arrival_date { get; set; }
        public Nullable<System.DateTime> last_upload { get; set; }
        public Nullable<int> location_id { get; set; }
        /// <summary>
        /// Required on a value type adds no check; a new object has id 0 until it is assigned.
        /// </summary>
        [Required]
        public int id { get; set; }
        public Nullable<int> round_diameter_min { get; set; }
        public Nullable<int> round_diameter_max { get; set; }
        public Nullable<int> length { get; set; }
        /// <summary>
        /// Non-nullable, so quantity is never null and defaults to 0m, whereas quantity2 and
        /// quantity_estimate further down may be null.
        /// </summary>
        [Required]
        public decimal quantity { get; set; }
        public Nullable<decimal> price { get; set; }
        public string forest_stock { get; set; }
        public Nullable<System.DateTime> forest_date { get; set; }
        [StringLength(100)]
        public string measure_report { get; set; }
        [StringLength(100)]
        public string buyer_code { get; set; }
        [StringLength(100)]
        public string cadastre_code { get; set; }
        public string forest_notice { get; set; }
        public Nullable<int> contract_delivery_id { get; set; }
        public Nullable<int> purchase_waybill_id { get; set; }
        [StringLength(100)]
        public string seller_code { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset value is DateTime.MinValue and still passes
        /// Required; wr_modified below behaves the same way.
        /// </summary>
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public Nullable<int> contract_id { get; set; }
        public Nullable<int> cert_id { get; set; }
        public Nullable<decimal> pefc_percent { get; set; }
        public Nullable<int> stock_id_from { get; set; }
        public Nullable<int> stock_id_to { get; set; }
        public Nullable<int> waybill_id { get; set; }
        public Nullable<decimal> weight { get; set; }
        public Nullable<int> moisture { get; set; }
        public Nullable<decimal> quantity_estimate { get; set; }
        public Nullable<int> measure_method_id { get; set; }
        public Nullable<int> file_id_csv { get; set; }
        [Required]
        public int article_id { get; set; }
        public Nullable<int> invoice_row_id { get; set; }
        public Nullable<decimal> quantity2 { get; set; }
        public string comment { get; set; }
        public string description { get; set; }
        public Nullable<decimal> price_orig { get; set; }
        public string previous_owner_name { get; set; }
        [StringLength(100)]
        public string previous_owner_code { get; set; }
        public Nullable<int> external_id { get; set; }
        public Nullable<decimal> round_volume_reject { get; set; }
        [StringLength(100)]
        public string forest_contract { get; set; }
        public Nullable<decimal> price_reject { get; set; }
        public Nullable<decimal> round_volume_d1 { get; set; }
        public Nullable<decimal> round_volume_d2 { get; set; }
        public Nullable<decimal> round_volume_d3 { get; set; }
        public Nullable<int> load_id_forward { get; set; }
        /// <summary>
        /// Required booleans default to false and always validate, so every bool flag in this class
        /// reads false unless set.
        /// </summary>
        [Required]
        public bool distributed_wo_forward { get; set; }
        public Nullable<decimal> round_price_d1 { get; set; }
        public Nullable<decimal> round_price_d2 { get; set; }
        public Nullable<decimal> round_price_d3 { get; set; }
        public Nullable<System.DateTime> measured_time { get; set; }
        public Nullable<int> load_id_oddment { get; set; }
        [Required]
        public int sort_nr { get; set; }
        [StringLength(100)]
        public string reference { get; set; }
        public Nullable<int> situation_id { get; set; }
        [Required]
        public bool measure_skipped { get; set; }
        public Nullable<int> round_diameter12 { get; set; }
        public Nullable<int> round_diameter23 { get; set; }
        public Nullable<int> round_diameter34 { get; set; }
        public Nullable<decimal> round_volume_d4 { get; set; }
        public Nullable<decimal> round_price_d4 { get; set; }
        public Nullable<int> round_range_system_id_stock { get; set; }
        public Nullable<int> processing_step_id_used { get; set; }
        public Nullable<int> round_range_system_id_trade { get; set; }
        [Required]
        public bool price_autocalc { get; set; }
        public Nullable<int> invoice_id { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public bool dirty { get; set; }
        public Nullable<int> processing_step_id_made { get; set; }
        [Required]
        public bool fsc { get; set; }
        [Required]
        public bool measured_checked_stock { get; set; }
        /// <summary>
        /// Held as int, not bool, so it can carry more than two values; nothing here limits the
        /// range.
        /// </summary>
        [Required]
        public int is_price_fixed { get; set; }
        [Required]
        public int origin_id { get; set; }
        [Required]
        public int type_id { get; set; }
        public Nullable<int> processing_work_id { get; set; }
        /// <summary>
        /// Like the other required flags, archived is false on a new instance.
        /// </summary>
        [Required]
        public bool archived { get; set; }
    }
}
