/*
 * A wider form of load_move_doc: it repeats every load_move_doc property with the same attributes
 * and then appends quantity_dir, article details, nullable totals, yard, a checked flag, party
 * names as strings, two forward waybill ids and invoice text. It has no logic; its constraints are
 * DataAnnotations attributes that apply only when validation runs. The properties are copied
 * rather than inherited, so a property added to or changed in load_move_doc does not reach this
 * class unless it is edited too.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class load_move_list
    {
        /// <summary>
        /// Up to 4000 characters under validation; null passes since there is no Required
        /// attribute.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }
        public Nullable<System.DateTime> sentdate { get; set; }
        /// <summary>
        /// Never null; an unset value reads 0 and passes Required.
        /// </summary>
        [Required]
        public int direction { get; set; }
        public string comment_doc { get; set; }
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
        /// Always a number, unlike the nullable account ids around it; the default is 0.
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
        /// Required on an int cannot fail validation, so an unassigned id of 0 still passes.
        /// </summary>
        [Required]
        public int id { get; set; }
        public Nullable<int> round_diameter_min { get; set; }
        public Nullable<int> round_diameter_max { get; set; }
        public Nullable<int> length { get; set; }
        /// <summary>
        /// Non-nullable decimal, so it defaults to 0m; quantity_dir further down is likewise a
        /// required decimal.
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
        /// An unset DateTime is DateTime.MinValue and still satisfies Required.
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
        /// bool flags default to false and never fail Required.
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
        [Required]
        public int is_price_fixed { get; set; }
        [Required]
        public int origin_id { get; set; }
        [Required]
        public int type_id { get; set; }
        public Nullable<int> processing_work_id { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// A required decimal that defaults to 0m, kept separate from quantity above; nothing in
        /// this class relates the two.
        /// </summary>
        [Required]
        public decimal quantity_dir { get; set; }
        /// <summary>
        /// At most 100 characters under validation; null allowed.
        /// </summary>
        [StringLength(100)]
        public string article_base { get; set; }
        public Nullable<int> article_type_id { get; set; }
        public Nullable<int> article_group_id { get; set; }
        /// <summary>
        /// total, reject_total and round_total_d1 to d3 are nullable decimals, so a missing total
        /// stays null instead of becoming 0.
        /// </summary>
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> reject_total { get; set; }
        public Nullable<decimal> round_total_d1 { get; set; }
        public Nullable<decimal> round_total_d2 { get; set; }
        public Nullable<decimal> round_total_d3 { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true lets "" pass while null still fails validation; the value must
        /// also stay within 100 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string yard { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as a property name; reflection and
        /// serializers see it as "checked".
        /// </summary>
        [Required]
        public bool @checked { get; set; }
        public Nullable<decimal> round_volume_measured { get; set; }
        /// <summary>
        /// account_from, account_to, buyer and seller are strings of up to 100 characters, separate
        /// from the integer account ids above; nothing here keeps the two kinds in step.
        /// </summary>
        [StringLength(100)]
        public string account_from { get; set; }
        [StringLength(100)]
        public string account_to { get; set; }
        [StringLength(100)]
        public string buyer { get; set; }
        [StringLength(100)]
        public string seller { get; set; }
        /// <summary>
        /// Two nullable ints; the class does not relate them to each other or to waybill_id.
        /// </summary>
        public Nullable<int> outbound_waybill_id_forward { get; set; }
        public Nullable<int> outbound_waybill_fw { get; set; }
        /// <summary>
        /// The only 112-character limit in the class; longer values fail validation, and null
        /// passes.
        /// </summary>
        [StringLength(112)]
        public string invoice { get; set; }
    }
}
