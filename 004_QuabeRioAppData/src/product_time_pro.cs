/*
 * Holds a record of the same kind as product_time, sharing its sizes, species, grade, treatment
 * and flag fields, but with base_price, pack_cost_time, a separate volume_purchase and article
 * fields in place of the stock and cost-part fields. As there, the attributes take effect only
 * under a DataAnnotations validator, and required value types validate even when left at 0 or
 * false.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_time_pro
    {
        [Required]
        public int id { get; set; }

        [StringLength(47)]
        public string number { get; set; }

        public Nullable<decimal> base_price { get; set; }

        /// <summary>
        /// ppp is a plain int here, so it always has a value; in product_time_pro_step the same
        /// field is nullable.
        /// </summary>
        [Required]
        public int ppp { get; set; }

        public Nullable<decimal> pack_cost_time { get; set; }

        public Nullable<decimal> meters { get; set; }

        /// <summary>
        /// Both volumes are non-nullable decimals, so an unset volume reads 0 and passes Required;
        /// a zero volume is indistinguishable from one never assigned.
        /// </summary>
        [Required]
        public decimal volume_purchase { get; set; }

        [Required]
        public decimal volume { get; set; }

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

        public Nullable<int> profile_id { get; set; }

        [Required]
        public bool planed { get; set; }

        public Nullable<decimal> height_undersize { get; set; }

        public Nullable<decimal> width_undersize { get; set; }

        public Nullable<System.DateTime> in_date_pack { get; set; }

        public Nullable<int> age { get; set; }

        public Nullable<System.DateTime> creation_pack { get; set; }

        [Required]
        public bool clear { get; set; }

        [Required]
        public bool finger_jointed { get; set; }

        [Required]
        public bool edge_glued { get; set; }

        [Required]
        public int processing_partition_id { get; set; }

        /// <summary>
        /// article_base and article_der each allow up to 100 characters and accept null.
        /// </summary>
        [StringLength(100)]
        public string article_base { get; set; }

        [StringLength(100)]
        public string article_der { get; set; }

        public Nullable<int> article_type_id { get; set; }
    }
}
