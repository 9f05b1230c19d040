/*
 * Entity carrying every column of article_customer plus stock minimum, deficit and meter figures
 * for packs, works and contracts. The shared columns keep the same types and validation limits, so
 * a change to one of these entities usually needs the same change in the others.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_minimum_quantity
    {
        /// <summary>
        /// The only required columns are id, archived and system_id; all the others accept null.
        /// </summary>
        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [StringLength(100)]
        public string article_base_only { get; set; }
        [StringLength(100)]
        public string article_base_name { get; set; }
        /// <summary>
        /// Base and derived article parts each have an id and name column; article_base_id and
        /// article_base_id_only are separate ids.
        /// </summary>
        public Nullable<int> article_base_id { get; set; }
        public Nullable<int> article_base_id_only { get; set; }
        public Nullable<int> article_der_id { get; set; }
        [StringLength(100)]
        public string article_base { get; set; }
        [StringLength(100)]
        public string article_der { get; set; }
        /// <summary>
        /// main is a nullable bool, so it can be unset as well as true or false.
        /// </summary>
        public Nullable<bool> main { get; set; }
        /// <summary>
        /// price and price_base are nullable decimals, paired with currency_id and price_basis_id.
        /// </summary>
        public Nullable<decimal> price { get; set; }
        public Nullable<decimal> price_base { get; set; }
        public Nullable<int> currency_id { get; set; }
        public Nullable<int> price_basis_id { get; set; }
        public Nullable<int> custom_unit_id { get; set; }
        public Nullable<int> account_id { get; set; }
        public Nullable<int> type_id { get; set; }
        public Nullable<int> article_group_id { get; set; }
        [StringLength(100)]
        public string article_group { get; set; }
        public Nullable<int> species_id { get; set; }
        public Nullable<int> grade_id { get; set; }
        public Nullable<int> glue_id { get; set; }
        public Nullable<int> sawing_pattern_id { get; set; }
        /// <summary>
        /// height and width are decimals, while length is an int.
        /// </summary>
        public Nullable<decimal> height { get; set; }
        public Nullable<decimal> width { get; set; }
        public Nullable<int> length { get; set; }
        public Nullable<int> treatment_id { get; set; }
        public Nullable<int> profile_id { get; set; }
        public Nullable<int> round_grade_id { get; set; }
        public Nullable<int> ppp { get; set; }
        /// <summary>
        /// packaging_spec and minibundle_spec have no StringLength, so validation does not limit
        /// their length.
        /// </summary>
        public string packaging_spec { get; set; }
        public Nullable<int> minibundle_rows { get; set; }
        public Nullable<int> minibundle_columns { get; set; }
        public string minibundle_spec { get; set; }
        [StringLength(100)]
        public string stock_placement { get; set; }
        public Nullable<int> planning_group_id { get; set; }
        public Nullable<int> surfaces_treated { get; set; }
        public Nullable<int> packaging_id { get; set; }
        [StringLength(100)]
        public string title { get; set; }
        [StringLength(100)]
        public string pdf_template_file { get; set; }
        /// <summary>
        /// Each EAN column is capped at 100 characters.
        /// </summary>
        [StringLength(100)]
        public string ean_piece { get; set; }
        [StringLength(100)]
        public string ean_bundle { get; set; }
        [StringLength(100)]
        public string ean_pack { get; set; }
        /// <summary>
        /// comment and description are also unbounded strings.
        /// </summary>
        public string comment { get; set; }
        public string description { get; set; }
        /// <summary>
        /// treatment_refinement is capped at 10 characters, as in the other article entities.
        /// </summary>
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        [Required]
        public bool archived { get; set; }
        [StringLength(100)]
        public string name_main { get; set; }
        [StringLength(100)]
        public string customer_name { get; set; }
        public Nullable<int> profile_group_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> kd_percent { get; set; }
        /// <summary>
        /// ht5630 is a nullable bool.
        /// </summary>
        public Nullable<bool> ht5630 { get; set; }
        /// <summary>
        /// other is capped at 10 characters, while profile allows 100.
        /// </summary>
        [StringLength(10)]
        public string other { get; set; }
        [StringLength(100)]
        public string profile { get; set; }
        /// <summary>
        /// system_id is a required int, unlike the nullable ids around it.
        /// </summary>
        [Required]
        public int system_id { get; set; }
        /// <summary>
        /// The columns from here on are the ones this entity adds; all are nullable decimals, so
        /// each may be null when no figure is present.
        /// </summary>
        public Nullable<decimal> stock_min_quantity { get; set; }
        public Nullable<decimal> deficit { get; set; }
        /// <summary>
        /// The three meter columns hold separate figures for packs, works and contracts.
        /// </summary>
        public Nullable<decimal> meters_packs { get; set; }
        public Nullable<decimal> meters_works { get; set; }
        public Nullable<decimal> meters_contracts { get; set; }
    }
}
