/*
 * Entity with the same identifying and quantity columns as article_balance. Its piece,
 * round-volume, cost, price and total columns are nullable ints rather than decimals.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_balance_base
    {
        /// <summary>
        /// id is the only required column.
        /// </summary>
        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [StringLength(100)]
        public string title { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public Nullable<int> type_id { get; set; }
        public Nullable<int> length { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public Nullable<decimal> quantity { get; set; }
        [StringLength(100)]
        public string uom { get; set; }
        public Nullable<int> pieces { get; set; }
        /// <summary>
        /// Because these columns are int?, they hold no fractional part, and assigning a decimal to
        /// them needs an explicit cast.
        /// </summary>
        public Nullable<int> round_volume_measured { get; set; }
        public Nullable<int> round_volume_not_measured { get; set; }
        public Nullable<int> round_measured_total { get; set; }
        public Nullable<int> round_volume_reject { get; set; }
        public Nullable<int> round_total_reject { get; set; }
        public Nullable<int> cost_avg { get; set; }
        public Nullable<int> sales_price { get; set; }
        public Nullable<int> total { get; set; }
    }
}
