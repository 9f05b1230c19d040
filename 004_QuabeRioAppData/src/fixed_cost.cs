/*
 * Fixed price row with optional restrictions: grade, species, processing partition, the three
 * treatment kinds, packaging, account, location and processing bench. It also has a validity date
 * range, minimum and maximum height, width, length and kd, and a sort number. Every restriction
 * column is nullable, so each one can be left unset independently. The price, the
 * only_for_no_input flag and the creation stamps are required.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class fixed_cost
    {
        [Required]
        public int id { get; set; }
        [Required]
        public decimal price { get; set; }
        public Nullable<int> grade_id { get; set; }
        public Nullable<int> species_id { get; set; }
        public Nullable<int> processing_partition_id { get; set; }
        /// <summary>
        /// Both ends of the validity range are nullable, so either end can be left open.
        /// </summary>
        public Nullable<System.DateTime> valid_from { get; set; }
        public Nullable<System.DateTime> valid_to { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// Height and width bounds are decimals, while length and kd bounds are integers.
        /// </summary>
        public Nullable<decimal> height_min { get; set; }
        public Nullable<decimal> height_max { get; set; }
        public Nullable<decimal> width_min { get; set; }
        public Nullable<decimal> width_max { get; set; }
        public Nullable<int> length_min { get; set; }
        public Nullable<int> length_max { get; set; }
        public Nullable<int> sort_nr { get; set; }
        public Nullable<int> kd_min { get; set; }
        public Nullable<int> kd_max { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }
        public Nullable<int> packaging_id { get; set; }
        [Required]
        public bool only_for_no_input { get; set; }
        public Nullable<int> account_id { get; set; }
        public Nullable<int> location_id { get; set; }
        public Nullable<int> processing_bench_id { get; set; }
    
        public virtual account account { get; set; }
        public virtual grade grade { get; set; }
        public virtual location location { get; set; }
        public virtual packaging packaging { get; set; }
        public virtual processing_bench processing_bench { get; set; }
        public virtual species species { get; set; }
        public virtual treatment_impregnation treatment_impregnation { get; set; }
        public virtual treatment_paint treatment_paint { get; set; }
        public virtual treatment_shape treatment_shape { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
