/*
 * The per-item values of a load move on their own, without the document header fields that
 * load_move_doc and load_move_list add in front. It ends at is_price_fixed, so origin_id, type_id,
 * processing_work_id and archived are absent. There is no behavior; constraints are
 * DataAnnotations attributes, applied only when validation runs and never on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class load_move_s
    {

        /// <summary>
        /// Required on an int is satisfied by any value, including the default 0.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// round_diameter_min and round_diameter_max are independent nullable ints; nothing here
        /// checks that min is not above max.
        /// </summary>
        public Nullable<int> round_diameter_min { get; set; }
        public Nullable<int> round_diameter_max { get; set; }
        public Nullable<int> length { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0m until set, while price next to it may be null.
        /// </summary>
        [Required]
        public decimal quantity { get; set; }
        public Nullable<decimal> price { get; set; }
        public string forest_stock { get; set; }
        public Nullable<System.DateTime> forest_date { get; set; }
        /// <summary>
        /// The 100-character limit applies only during validation; null passes.
        /// </summary>
        [StringLength(100)]
        public string measure_report { get; set; }
        [StringLength(100)]
        public string buyer_code { get; set; }
        [StringLength(100)]
        public string cadastre_code { get; set; }
        /// <summary>
        /// No StringLength attribute, so validation sets no length limit on forest_notice; the same
        /// holds for forest_stock, comment and description.
        /// </summary>
        public string forest_notice { get; set; }
        public Nullable<int> contract_delivery_id { get; set; }
        public Nullable<int> purchase_waybill_id { get; set; }
        [StringLength(100)]
        public string seller_code { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which still passes Required.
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
        /// <summary>
        /// round_volume_d1 to d4 and round_price_d1 to d4 are separate nullable decimals; this
        /// class computes nothing from them.
        /// </summary>
        public Nullable<decimal> round_volume_d1 { get; set; }
        public Nullable<decimal> round_volume_d2 { get; set; }
        public Nullable<decimal> round_volume_d3 { get; set; }
        public Nullable<int> load_id_forward { get; set; }
        /// <summary>
        /// Required bools default to false and always validate.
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
        /// <summary>
        /// round_diameter12, 23 and 34 are nullable ints with no ordering enforced between them.
        /// </summary>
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
        /// Stored as int, not bool, so its range is not limited to two values here.
        /// </summary>
        [Required]
        public int is_price_fixed { get; set; }
    }

}
