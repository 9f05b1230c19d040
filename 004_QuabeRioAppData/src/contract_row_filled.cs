/*
 * Describes one contract row with its goods: dimensions, length, species, grade, treatments,
 * certification, packing, volume and price, plus owning contract and accounts, as plain properties
 * with data-annotation rules. Treatment flags are Nullable<bool>, so each has three states: true,
 * false and null. Only mark, treatment_refinement and length_restriction carry length limits.
 */
using System;
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_filled
	{
        [Required]
        public int id { get; set; }

        [Required]
        public bool finished { get; set; }

        [Required]
        public int row_number { get; set; }

        /// <summary>
        /// height/width and the 2 and 3 variants are independent nullable decimals; nothing here
        /// requires the second or third pair to be set with the first.
        /// </summary>
        public Nullable<decimal> height { get; set; }

        public Nullable<decimal> width { get; set; }

        public Nullable<decimal> height2 { get; set; }

        public Nullable<decimal> width2 { get; set; }

        public Nullable<decimal> height3 { get; set; }

        public Nullable<decimal> width3 { get; set; }

        /// <summary>
        /// length_min and length are nullable ints, and the class does not enforce length_min &lt;=
        /// length.
        /// </summary>
        public Nullable<int> length_min { get; set; }

        public Nullable<int> length { get; set; }

        public Nullable<int> species_id { get; set; }

        public Nullable<int> grade_id { get; set; }

        public Nullable<int> glue_id { get; set; }

        public Nullable<int> sawing_pattern_id { get; set; }

        public Nullable<int> ppp { get; set; }

        public Nullable<int> packs { get; set; }

        public Nullable<decimal> volume { get; set; }

        /// <summary>
        /// volume_done is stored alongside volume, not derived from it here; both may be null.
        /// </summary>
        public Nullable<decimal> volume_done { get; set; }

        public Nullable<decimal> price { get; set; }

        public Nullable<System.DateTime> due { get; set; }

        [Required]
        public int contract_id { get; set; }

        public Nullable<int> cert_id { get; set; }

        public Nullable<decimal> pefc_percent { get; set; }

        [Required]
        public bool cert_optional { get; set; }

        [StringLength(100)]
        public string mark { get; set; }

        public string comment { get; set; }

        [Required]
        public bool archived { get; set; }

        public Nullable<int> treatment_id { get; set; }

        /// <summary>
        /// treatment_refinement is limited to 10 characters; an eleven-character value fails.
        /// </summary>
        [StringLength(10)]
        public string treatment_refinement { get; set; }

        public Nullable<int> profile_id { get; set; }

        public Nullable<int> treatment_paint_id { get; set; }

        public Nullable<int> treatment_impregnation_id { get; set; }

        public Nullable<int> treatment_shape_id { get; set; }

        public Nullable<int> profile_group_id { get; set; }

        /// <summary>
        /// Each Nullable&lt;bool&gt; below reads null when unset, so a test needs == true or
        /// GetValueOrDefault() rather than a plain if, which won't compile on bool?.
        /// </summary>
        public Nullable<bool> kd { get; set; }

        public Nullable<bool> h5630 { get; set; }

        public Nullable<bool> creol { get; set; }

        public Nullable<bool> tanalith { get; set; }

        public Nullable<bool> s4s { get; set; }

        public Nullable<bool> grooved { get; set; }

        public Nullable<bool> pointed { get; set; }

        public Nullable<bool> brown { get; set; }

        public Nullable<bool> arris { get; set; }

        public Nullable<bool> fe { get; set; }

        public Nullable<bool> painted { get; set; }

        public Nullable<bool> clear { get; set; }

        public Nullable<bool> treatment_paint_not_painted { get; set; }

        /// <summary>
        /// some_invoiced is typed int, so it is compared as a number, not tested as a bool.
        /// </summary>
        [Required]
        public int some_invoiced { get; set; }

        [Required]
        public int contract_goods_id { get; set; }

        public Nullable<int> article_id { get; set; }

        public Nullable<int> article_head_id { get; set; }

        /// <summary>
        /// account_id and account_id_supplier are plain ints and always hold a value, 0 when unset.
        /// </summary>
        [Required]
        public int account_id { get; set; }

        [Required]
        public int account_id_supplier { get; set; }

        [Required]
        public bool sales { get; set; }

        [Required]
        public bool purchase { get; set; }

        [StringLength(4000)]
        public string length_restriction { get; set; }
	}
}
