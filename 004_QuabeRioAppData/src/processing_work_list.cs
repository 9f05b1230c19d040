/*
 * Holds one flat listing row for a processing work: its number parts, bench, dates, status, order,
 * location, people's names and invoice and waybill numbers. These are followed by totals for the
 * output side, the input side and the through side. Every total is nullable, so a work with no
 * figures yet can hold null rather than 0.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_work_list
    {
        [Required]
        public int id { get; set; }
        /// <summary>
        /// number_full sits beside its parts number, number_prefix and number_suffix, but nothing
        /// here builds it from them.
        /// </summary>
        [StringLength(211)]
        public string number_full { get; set; }
        public int? number { get; set; }
        [StringLength(100)]
        public string number_prefix { get; set; }
        [StringLength(100)]
        public string number_suffix { get; set; }
        [Required]
        public int processing_bench_id { get; set; }
        /// <summary>
        /// The four dates here are non-nullable, so [Required] never fails on them, and a date that
        /// was never set reads DateTime.MinValue.
        /// </summary>
        [Required]
        public System.DateTime start_time { get; set; }
        [Required]
        public System.DateTime due_time { get; set; }
        [Required]
        public System.DateTime stock_make { get; set; }
        [Required]
        public System.DateTime stock_use { get; set; }
        public int? work_status_id { get; set; }
        public int? processing_work_group_id { get; set; }
        public string comment { get; set; }
        public decimal? price { get; set; }
        public int? price_basis_id { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public int processing_order_id { get; set; }
        [StringLength(4000)]
        public string order_number_full { get; set; }
        [Required]
        public bool order_finished { get; set; }
        public decimal? duration_hours { get; set; }
        [Required]
        public int location_id { get; set; }
        public int? processing_bench_group_id { get; set; }
        /// <summary>
        /// The out_ block and the in_ block below it are separate totals; value_change and the
        /// figures after them are stored values and are not computed from the two blocks.
        /// </summary>
        public decimal? out_prev_treat { get; set; }
        public decimal? out_base_price { get; set; }
        public decimal? out_base_price_initial { get; set; }
        public decimal? out_price { get; set; }
        public decimal? out_volume_purchase { get; set; }
        public decimal? out_volume_sales { get; set; }
        public decimal? out_meters { get; set; }
        public int? out_pack_count { get; set; }
        public decimal? in_all_treat { get; set; }
        public decimal? in_base_price { get; set; }
        public decimal? in_price { get; set; }
        public decimal? in_volume_purchase { get; set; }
        public decimal? in_volume_sales { get; set; }
        public decimal? in_meters { get; set; }
        public int? in_pack_count { get; set; }
        public decimal? value_change { get; set; }
        public decimal? price_production { get; set; }
        public int? packs_through { get; set; }
        public decimal? volume_through { get; set; }
        public decimal? meters_through { get; set; }
        public decimal? treatment_cost { get; set; }
        /// <summary>
        /// orderer_name and executor_name must not be null but may be "", while invoice_nr and
        /// waybill_nr may be null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string orderer_name { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string executor_name { get; set; }
        [StringLength(100)]
        public string invoice_nr { get; set; }
        [StringLength(100)]
        public string waybill_nr { get; set; }
    }
}
