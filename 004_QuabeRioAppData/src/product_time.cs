/*
 * A flat data record of ids, decimal sizes and volume, optional cost amounts, flags, dates and
 * short texts, with DataAnnotations attributes as its validation rules. The class does no work of
 * its own: the attributes are checked only when a DataAnnotations validator runs over an instance,
 * so assigning a too-long string or a null here never fails at once. Non-nullable value types hold
 * their defaults (0, false) until set, and those defaults still pass validation.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_time
    {
        /// <summary>
        /// Required on a non-nullable int always passes, since the value can never be null; an
        /// unset id reads 0 and still validates.
        /// </summary>
        [Required]
        public int id { get; set; }

        /// <summary>
        /// StringLength caps number at 47 characters but accepts null, so an absent number is
        /// valid.
        /// </summary>
        [StringLength(47)]
        public string number { get; set; }

        public Nullable<int> stock_id { get; set; }

        [StringLength(100)]
        public string stock { get; set; }

        [Required]
        public decimal volume { get; set; }

        /// <summary>
        /// The cost parts from here down are Nullable&lt;decimal&gt;; with C# lifted operators a
        /// sum such as pack_price + transport is null if any operand is null, so totals need
        /// GetValueOrDefault or a null check.
        /// </summary>
        public Nullable<decimal> meters { get; set; }

        public Nullable<decimal> pack_base_price { get; set; }

        public Nullable<decimal> pack_price { get; set; }

        public Nullable<decimal> treatm_work { get; set; }

        public Nullable<decimal> treatm { get; set; }

        public Nullable<decimal> transport { get; set; }

        public Nullable<decimal> freight { get; set; }

        public Nullable<decimal> other { get; set; }

        public Nullable<decimal> treatment_previous { get; set; }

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

        [Required]
        public int species_id { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty species pass while null still fails, unlike the plain
        /// StringLength strings that accept null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        public string species { get; set; }

        [Required]
        public int ppp { get; set; }

        [StringLength(1000)]
        public string comment { get; set; }

        public Nullable<int> grade_id { get; set; }

        /// <summary>
        /// Required on bool always passes; a new instance starts with false, which counts as a
        /// valid value.
        /// </summary>
        [Required]
        public bool clear { get; set; }

        [Required]
        public bool finger_jointed { get; set; }

        [Required]
        public bool edge_glued { get; set; }

        public Nullable<int> treatment_id { get; set; }

        public Nullable<int> treatment_id_active { get; set; }

        public Nullable<int> processing_bench_id { get; set; }

        public Nullable<int> profile_id { get; set; }

        [Required]
        public bool planed { get; set; }

        public Nullable<decimal> height_undersize { get; set; }

        public Nullable<decimal> width_undersize { get; set; }

        /// <summary>
        /// Both pack dates are nullable, so code reading them must handle a missing date before
        /// comparing or subtracting.
        /// </summary>
        public Nullable<System.DateTime> in_date_pack { get; set; }

        public Nullable<int> age { get; set; }

        public Nullable<System.DateTime> creation_pack { get; set; }

        [Required]
        public int processing_partition_id { get; set; }

        [StringLength(100)]
        public string supplier { get; set; }
    }
}
