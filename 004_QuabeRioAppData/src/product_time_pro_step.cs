/*
 * Carries a subset of product_time_pro's fields, without profile, planed, undersize, pack dates,
 * finger_jointed, edge_glued and processing_partition_id, and with ppp and both volumes nullable
 * so rows lacking them can still be held.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_time_pro_step
    {
        [Required]
        public int id { get; set; }

        [StringLength(47)]
        public string number { get; set; }

        public Nullable<decimal> base_price { get; set; }

        /// <summary>
        /// Nullable here, so assigning it to product_time_pro.ppp, a plain int, needs a null check
        /// or a default value.
        /// </summary>
        public Nullable<int> ppp { get; set; }

        public Nullable<decimal> pack_cost_time { get; set; }

        public Nullable<decimal> meters { get; set; }

        public Nullable<decimal> volume_purchase { get; set; }

        /// <summary>
        /// volume is nullable here but required in product_time_pro; arithmetic on it yields null
        /// when it has no value.
        /// </summary>
        public Nullable<decimal> volume { get; set; }

        [Required]
        public int species_id { get; set; }

        public Nullable<int> grade_id { get; set; }

        public Nullable<int> treatment_id { get; set; }

        [Required]
        public decimal height_purchase { get; set; }

        [Required]
        public decimal width_purchase { get; set; }

        [Required]
        public decimal height_sales { get; set; }

        [Required]
        public decimal width_sales { get; set; }

        [Required]
        public int length { get; set; }

        [StringLength(1000)]
        public string comment { get; set; }

        public Nullable<int> article_id { get; set; }

        [Required]
        public bool clear { get; set; }

        [StringLength(100)]
        public string article_base { get; set; }

        [StringLength(100)]
        public string article_der { get; set; }

        public Nullable<int> article_type_id { get; set; }
    }
}
