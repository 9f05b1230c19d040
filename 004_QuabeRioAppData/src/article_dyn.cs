/*
 * Entity with the article columns that article_customer and article_minimum_quantity also carry.
 * It ends at treatment_refinement and archived and has no customer, profile-detail,
 * treatment-detail or system_id columns.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_dyn
    {
        /// <summary>
        /// id and archived are the only required columns; every other column accepts null.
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
        /// The base article has two ids, article_base_id and article_base_id_only, each paired with
        /// its own name column, while the derived part has article_der_id and article_der.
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
        /// Both prices are nullable decimals, read with currency_id and price_basis_id.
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
        /// The spec, comment and description strings have no StringLength, so validation does not
        /// limit their length.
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
        public string comment { get; set; }
        public string description { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        /// <summary>
        /// archived is a required non-null bool here.
        /// </summary>
        [Required]
        public bool archived { get; set; }
    }
}
