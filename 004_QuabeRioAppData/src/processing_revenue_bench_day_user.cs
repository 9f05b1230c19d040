/*
 * Holds one row of per-day figures for a bench and a worker within a processing work, with a
 * night_shift flag. Its text fields use AllowEmptyStrings, so null fails validation but "" passes.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_revenue_bench_day_user
    {
        [Required]
        public int id { get; set; }
        /// <summary>
        /// day_ is nullable, so a row may carry no date. The volume and money fields below are all
        /// nullable decimals, so null differs from 0, and nothing here computes outcome_pct or
        /// profit from the other fields.
        /// </summary>
        public System.DateTime? day_ { get; set; }
        [Required]
        public int bench_id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string bench { get; set; }
        [Required]
        public int worker_id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(30)]
        public string worker { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(5)]
        public string sort { get; set; }
        public decimal? volume_in { get; set; }
        public decimal? volume_out { get; set; }
        public decimal? outcome_pct { get; set; }
        public decimal? turnover { get; set; }
        public decimal? material { get; set; }
        public decimal? expenses { get; set; }
        public decimal? net_profit { get; set; }
        public decimal? profit { get; set; }
        public decimal? profit_m3 { get; set; }
        [Required]
        public int processing_work_id { get; set; }
        [Required]
        public bool night_shift { get; set; }
    }
}
