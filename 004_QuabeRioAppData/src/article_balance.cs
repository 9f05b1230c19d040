/*
 * Entity class with data-annotation validation for one article balance row: identifiers, length,
 * quantity with unit, average cost and sales price, round-volume measured and reject figures,
 * piece count and total.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_balance
    {
        /// <summary>
        /// id is the only required column and every other column accepts null. StringLength caps
        /// name and title at 100 characters and treatment_refinement at 10.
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
        public Nullable<decimal> cost_avg { get; set; }
        public Nullable<decimal> sales_price { get; set; }
        public Nullable<decimal> round_volume_measured { get; set; }
        public Nullable<decimal> round_volume_not_measured { get; set; }
        public Nullable<decimal> round_measured_total { get; set; }
        public Nullable<decimal> round_volume_reject { get; set; }
        public Nullable<decimal> round_total_reject { get; set; }
        public Nullable<int> pieces { get; set; }
        public Nullable<decimal> total { get; set; }
    }
}
