/*
 * Represents an article record mapped by Entity Framework, with scalar columns, virtual navigation
 * references and collections, and computed properties that resolve effective values. An article
 * may point to a head article through article2, exposed as article_head. Most *_fixed properties
 * return the article's own value and fall back to the head's value only when the head reference is
 * set and the own value is null or, for many strings, empty. A few properties change this rule:
 * type and profile prefer the head's value, empty_price blocks the price fallback, and
 * empty_packaging forces a null packaging. Sizes and minibundle translate between composite values
 * and separate columns, and ShallowCopy clones the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace QuabeRio.AppData
{
    public class article : IMiniBundle
    {
        /// <summary>
        /// Starts every navigation collection as an empty HashSet, so code can add to or enumerate
        /// a new article's collections without null checks; the single references such as article2
        /// start null.
        /// </summary>
        public article()
        {
            article1 = new HashSet<article>();
            article11 = new HashSet<article>();
            this.article_length = new HashSet<article_length>();
            this.article_price_change_log = new HashSet<article_price_change_log>();
            this.bom = new HashSet<bom>();
            this.bom_component = new HashSet<bom_component>();
            this.bookkeeping_number = new HashSet<bookkeeping_number>();
            this.contract_goods = new HashSet<contract_goods>();
            this.general_rule = new HashSet<general_rule>();
            general_rule1 = new HashSet<general_rule>();
            this.invoice_row = new HashSet<invoice_row>();
            this.load_move = new HashSet<load_move>();
            this.period_closure_article = new HashSet<period_closure_article>();
            this.period_closure_load = new HashSet<period_closure_load>();
            this.planning_output = new HashSet<planning_output>();
            this.processing_cost = new HashSet<processing_cost>();
            this.processing_output = new HashSet<processing_output>();
            this.product = new HashSet<product>();
            round_range_system1 = new HashSet<round_range_system>();
        }

        /// <summary>
        /// As with the other non-nullable fields here, [Required] on an int or bool never fails
        /// validation, so 0 and false pass.
        /// </summary>
        [Required]
        public int id { get; set; }

        [StringLength(100)]
        public string name { get; set; }

        public decimal? price { get; set; }

        [StringLength(100)]
        public string ean_pack { get; set; }

        [StringLength(100)]
        public string ean_bundle { get; set; }

        [StringLength(100)]
        public string ean_piece { get; set; }

        public int? species_id { get; set; }

        public int? grade_id { get; set; }

        public decimal? height { get; set; }

        public decimal? width { get; set; }

        public int? length { get; set; }

        public int? cert_id { get; set; }

        public int? treatment_id { get; set; }

        public decimal? tolerance_height_plus { get; set; }

        public decimal? tolerance_height_minus { get; set; }

        public decimal? tolerance_width_plus { get; set; }

        public decimal? tolerance_width_minus { get; set; }

        public int? tolrance_length_plus { get; set; }

        public int? tolerance_length_minus { get; set; }
        public int? packaging_id { get; set; }

        [StringLength(1000)]
        public string external_code { get; set; }

        public int? article_group_id { get; set; }

        public string description { get; set; }

        public string comment { get; set; }

        public int? price_basis_id { get; set; }

        [Required]
        public bool archived { get; set; }

        public int? head_id { get; set; }

        public int? account_id { get; set; }

        public decimal? discount { get; set; }

        public int? ppp { get; set; }

        public int? ppp_columns { get; set; }

        [StringLength(100)]
        public string title { get; set; }

        public int? type_id { get; set; }

        [StringLength(100)]
        public string special { get; set; }

        public int? processing_partition_id { get; set; }

        public string packaging_spec { get; set; }

        public int? article_id_source { get; set; }

        public int? round_grade_id { get; set; }

        public decimal? weight_kg { get; set; }

        public int? minibundle_rows { get; set; }

        public int? minibundle_columns { get; set; }
            
        public string minibundle_spec { get; set; }

        public decimal? height_finish { get; set; }

        public decimal? width_finish { get; set; }

        public decimal? stock_min_quantity { get; set; }

        public int? currency_id { get; set; }

        [Required]
        public bool pack_on_pallet { get; set; }

        public decimal? cost { get; set; }

        [Required]
        public int wr_creator { get; set; }

        [Required]
        public DateTime wr_created { get; set; }

        public int? length_min { get; set; }

        [Required]
        public bool stock { get; set; }

        public decimal? price_purchase { get; set; }

        public decimal? price_purchase_reject { get; set; }

        public int? round_diameter12 { get; set; }

        public int? round_diameter23 { get; set; }

        public decimal? price_purchase2 { get; set; }

        public decimal? price_purchase3 { get; set; }

        [StringLength(100)]
        public string external_code_reverse { get; set; }

        public int? round_diameter_min { get; set; }

        public int? round_diameter_max { get; set; }

        public int? round_diameter34 { get; set; }

        public decimal? price_purchase4 { get; set; }

        public int? planning_group_id { get; set; }

        public int? round_range_system_id_stock { get; set; }

        [StringLength(10)]
        public string treatment_refinement { get; set; }

        public int? custom_unit_id { get; set; }

        public int? custom_unit_id_2 { get; set; }

        public int? measure_method_id { get; set; }

        [StringLength(100)]
        public string secondary_name { get; set; }

        [StringLength(100)]
        public string secondary_title { get; set; }

        public int? surfaces_treated { get; set; }

        [StringLength(100)]
        public string intrastat { get; set; }

        [Required]
        public DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        public int? profile_id { get; set; }

        public int? glue_id { get; set; }

        public int? sawing_pattern_id { get; set; }

        [StringLength(100)]
        public string excel_spec_file { get; set; }

        [StringLength(100)]
        public string ean_secondary { get; set; }

        [Required]
        public bool empty_price { get; set; }

        public decimal? height_min { get; set; }

        public decimal? width_min { get; set; }

        [StringLength(100)]
        public string stock_placement { get; set; }

        [Required]
        public bool empty_packaging { get; set; }

        [StringLength(100)]
        public string pdf_template_file { get; set; }

        /// <summary>
        /// The single navigation references are virtual, which lets Entity Framework override them
        /// in proxy types; each stays null until it is assigned or loaded.
        /// </summary>
        public virtual account account { get; set; }

        /// <summary>
        /// article1 and article11 are two separate self-relationships to other articles;
        /// article_derivates and article_products below give them readable names.
        /// </summary>
        public virtual ICollection<article> article1 { get; set; }

        public virtual article article2 { get; set; }

        public virtual ICollection<article> article11 { get; set; }

        public virtual article article3 { get; set; }

        public virtual article_group article_group { get; set; }

        public virtual currency currency { get; set; }

        public virtual grade grade { get; set; }

        public virtual ICollection<article_length> article_length { get; set; }

        public virtual packaging packaging { get; set; }

        public virtual ICollection<article_price_change_log> article_price_change_log { get; set; }

        public virtual profile profile { get; set; }

        public virtual round_grade round_grade { get; set; }

        public virtual round_range_system round_range_system { get; set; }

        public virtual species species { get; set; }

        public virtual treatment treatment { get; set; }

        /// <summary>
        /// The five wr_enum_value and five wr_enum_value_user references are separate relationships
        /// to the same tables, told apart only by their numeric suffix; uom_fixed reads
        /// wr_enum_value_user1 and uom2_fixed reads wr_enum_value_user2.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }

        public virtual wr_enum_value wr_enum_value1 { get; set; }

        public virtual wr_enum_value wr_enum_value2 { get; set; }

        public virtual wr_enum_value wr_enum_value3 { get; set; }

        public virtual wr_enum_value wr_enum_value4 { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user1 { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user2 { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user3 { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user4 { get; set; }

        public virtual wr_user wr_user { get; set; }

        public virtual ICollection<bom> bom { get; set; }

        public virtual ICollection<bom_component> bom_component { get; set; }

        public virtual ICollection<bookkeeping_number> bookkeeping_number { get; set; }

        public virtual ICollection<contract_goods> contract_goods { get; set; }

        public virtual ICollection<general_rule> general_rule { get; set; }

        public virtual ICollection<general_rule> general_rule1 { get; set; }

        public virtual ICollection<invoice_row> invoice_row { get; set; }

        public virtual ICollection<load_move> load_move { get; set; }

        public virtual ICollection<period_closure_article> period_closure_article { get; set; }

        public virtual ICollection<period_closure_load> period_closure_load { get; set; }

        public virtual ICollection<planning_output> planning_output { get; set; }

        public virtual ICollection<processing_cost> processing_cost { get; set; }

        public virtual ICollection<processing_output> processing_output { get; set; }

        public virtual ICollection<product> product { get; set; }

        public virtual ICollection<round_range_system> round_range_system1 { get; set; }

        // складываем значения переопределённые и из головы
        public int type_id_fixed => HasHead && article_head.type_id != null ? article_head.type_id.Value : type_id.Coalesce();

        // складываем значения переопределённые и из головы
        public int? group_id_fixed => HasHead ? article_head.article_group_id : article_group_id;

        // если это переопределённая карточка, то хотим действия над ней перенаправить на головную
        public article main => HasHead ? article_head : this;

        /// <summary>
        /// Strings fall back when the own value is null or empty: an own name "" with a head name
        /// "Pine 50x100" gives "Pine 50x100". Without a head, the own value is returned even when
        /// it is empty.
        /// </summary>
        public string name_fixed => HasHead && string.IsNullOrEmpty(name) ? article_head.name : name;

        public string title_fixed => HasHead && string.IsNullOrEmpty(title) ? article_head.title : title;

        /// <summary>
        /// An own price always wins. Without one, the head's price is used unless empty_price is
        /// true, which keeps the result null even when the head has a price.
        /// </summary>
        public decimal? price_fixed => HasHead && !price.HasValue && !empty_price ? article_head.price : price;

        /// <summary>
        /// Unlike the other fallbacks, this skips HasHead and reads article_head?. directly. If
        /// empty_packaging is true the result is null; otherwise it is the own packaging_id, then
        /// the head's, then null.
        /// </summary>
        public int? packaging_id_fixed => !empty_packaging ? packaging_id ?? article_head?.packaging_id : null;

        /// <summary>
        /// Nullable numbers fall back only when HasValue is false, so an own value of 0 overrides
        /// the head's value.
        /// </summary>
        public int? price_basis_id_fixed => HasHead && !price_basis_id.HasValue ? article_head.price_basis_id : price_basis_id;

        public int? currency_id_fixed => HasHead && !currency_id.HasValue ? article_head.currency_id : currency_id;

        public int? account_id_fixed => HasHead && !account_id.HasValue ? article_head.account_id : account_id;

        public string ean_pack_fixed => HasHead && string.IsNullOrEmpty(ean_pack) ? article_head.ean_pack : ean_pack;

        public string ean_bundle_fixed => HasHead && string.IsNullOrEmpty(ean_bundle) ? article_head.ean_bundle : ean_bundle;

        public string ean_piece_fixed => HasHead && string.IsNullOrEmpty(ean_piece) ? article_head.ean_piece : ean_piece;

        public string ean_secondary_fixed => HasHead && string.IsNullOrEmpty(ean_secondary) ? article_head.ean_secondary : ean_secondary;

        public string packaging_spec_fixed => HasHead && string.IsNullOrEmpty(packaging_spec) ? article_head.packaging_spec : packaging_spec;

        public string minibundle_spec_fixed => HasHead && string.IsNullOrEmpty(minibundle_spec) ? article_head.minibundle_spec : minibundle_spec;

        public int? minibundle_columns_fixed => HasHead && !minibundle_columns.HasValue ? article_head.minibundle_columns : minibundle_columns;

        public int? minibundle_rows_fixed => HasHead && !minibundle_rows.HasValue ? article_head.minibundle_rows : minibundle_rows;

        /// <summary>
        /// minibundle is computed from columns, rows and spec, so this takes the head's whole
        /// string only when the own parts produce null or empty text; parts are never mixed between
        /// the two articles.
        /// </summary>
        public string minibundle_fixed => HasHead && string.IsNullOrEmpty(minibundle) ? article_head.minibundle : this.minibundle;

        public int? minibundle_total_fixed => HasHead && !minibundle_total.HasValue ? article_head.minibundle_total : minibundle_total;

        /// <summary>
        /// The getter builds the text through Common.MiniBundle from minibundle_columns,
        /// minibundle_rows and minibundle_spec. The setter passes the text and this article to
        /// Common.ParseMiniBundle, because the property has no backing field of its own.
        /// </summary>
        public string minibundle
        {
            get {return Common.MiniBundle(minibundle_columns, minibundle_rows, minibundle_spec); }
            set {Common.ParseMiniBundle(this, value); }
        }

        /// <summary>
        /// Uses only this article's own columns and rows; minibundle_total_fixed supplies the
        /// head's total when this value is null.
        /// </summary>
        public int? minibundle_total => Common.MiniBundleTotal(minibundle_columns, minibundle_rows);

        public decimal? height_fixed => HasHead && !height.HasValue ? article_head.height : height;

        public decimal? width_fixed => HasHead && !width.HasValue ? article_head.width : width;

        public int? length_fixed => HasHead && !length.HasValue ? article_head.length : length;

        public int? length_min_fixed => HasHead && !length_min.HasValue ? article_head.length_min : length_min;

        public int? species_id_fixed => HasHead && !species_id.HasValue ? article_head.species_id : species_id;

        /// <summary>
        /// Checks the species navigation object rather than species_id, so species_fixed and
        /// species_id_fixed can resolve from different articles when only one of the two is set.
        /// </summary>
        public species species_fixed => HasHead && species == null ? article_head.species : species;

        public int? grade_id_fixed => HasHead && !grade_id.HasValue ? article_head.grade_id : grade_id;

        public int? glue_id_fixed => HasHead && !glue_id.HasValue ? article_head.glue_id : glue_id;

        public int? sawing_pattern_id_fixed => HasHead && !sawing_pattern_id.HasValue ? article_head.sawing_pattern_id : sawing_pattern_id;

        public int? profile_id_fixed => HasHead && !profile_id.HasValue ? article_head.profile_id : profile_id;

        public int? surfaces_treated_fixed => HasHead && !surfaces_treated.HasValue ? article_head.surfaces_treated : surfaces_treated;

        public int? cert_id_fixed => HasHead && !cert_id.HasValue ? article_head.cert_id : cert_id;

        public decimal? weight_kg_fixed => HasHead && !weight_kg.HasValue ? article_head.weight_kg : weight_kg;

        public string stock_placement_fixed => HasHead && string.IsNullOrEmpty(stock_placement) ? article_head.stock_placement : stock_placement;

        /// <summary>
        /// excel_spec_file, pdf_template_file and treatment_refinement fall back only on null, so
        /// an own empty string overrides the head's value.
        /// </summary>
        public string excel_spec_file_fixed => HasHead && excel_spec_file == null ? article_head.excel_spec_file : excel_spec_file;

        public string pdf_template_file_fixed => HasHead && pdf_template_file == null ? article_head.pdf_template_file : pdf_template_file;

        public int? treatment_id_fixed => HasHead && !treatment_id.HasValue ? article_head.treatment_id : treatment_id;

        public int? processing_partition_id_fixed => HasHead && !processing_partition_id.HasValue ? article_head.processing_partition_id : processing_partition_id;

        public int? ppp_fixed => HasHead && !ppp.HasValue ? article_head.ppp : ppp;
        
        /// <summary>
        /// Uses the own wr_enum_value_user1 reference if it is set, otherwise the head's; uom_fixed
        /// reads its name.
        /// </summary>
        private wr_enum_value_user uom_fixed_base => HasHead && wr_enum_value_user1 == null ? article_head.wr_enum_value_user1 : wr_enum_value_user1;

        /// <summary>
        /// When type_id_fixed is 5101 the result is always "m³", whatever the unit references hold;
        /// otherwise the resolved unit's name is passed through Coalesce.
        /// </summary>
        public string uom_fixed => type_id_fixed == 5101 ? "m³" : (uom_fixed_base?.name).Coalesce();

        public int? custom_unit_id_fixed => HasHead && !custom_unit_id.HasValue ? article_head.custom_unit_id : custom_unit_id;

        private wr_enum_value_user uom2_fixed_base => HasHead && wr_enum_value_user2 == null ? article_head.wr_enum_value_user2 : wr_enum_value_user2;

        /// <summary>
        /// Follows the same rule as uom_fixed but without Coalesce, so a missing unit gives null.
        /// </summary>
        public string uom2_fixed => type_id_fixed == 5101 ? "m³" : uom2_fixed_base?.name;

        public int? custom_unit_id_2_fixed => HasHead && !custom_unit_id_2.HasValue ? article_head.custom_unit_id_2 : custom_unit_id_2;

        public int? planning_group_id_fixed => HasHead && !planning_group_id.HasValue ? article_head.planning_group_id : planning_group_id;

        public treatment treatment_fixed => HasHead && treatment == null ? article_head.treatment : treatment;

        public string refinement_fixed => HasHead && treatment_refinement == null ? article_head.treatment_refinement : treatment_refinement;

        /// <summary>
        /// Renames the generated article2 reference; HasHead and every head fallback read it.
        /// </summary>
        public article article_head
        {
            get {return article2;}
            set {article2 = value;}
        }

        /// <summary>
        /// article_source wraps article3, article_derivates wraps article1 and article_products
        /// wraps article11; each getter and setter passes straight through to that property.
        /// </summary>
        public article article_source
        {
            get {return article3;}
            set {article3 = value;}
        }

        public ICollection<article> article_derivates
        {
            get {return article1;}
            set {article1 = value;}
        }
        public ICollection<article> article_products
        {
            get {return article11;}
            set {article11 = value;}
        }

        /// <summary>
        /// True only when the head object itself is set; a head_id without the loaded reference
        /// does not count, so the fallbacks then return own values.
        /// </summary>
        private bool HasHead => article_head != null;

        /// <summary>
        /// Combines the effective name and title with MergeSpace, so either part may come from the
        /// head.
        /// </summary>
        public string name_full => (name_fixed).MergeSpace(title_fixed);
        /// <summary>
        /// With a head this gives the head's name and ignores any own name; otherwise it gives the
        /// own name.
        /// </summary>
        public string name_main => HasHead ? name_main_base : name;
        
        // головное поле
        private string name_main_base => HasHead ? article_head.name : "";

        // головное поле
        public string name_main_only => (HasHead  && name != null && article_head.name != name) ? article_head.name : "";

        /// <summary>
        /// Passes the effective name and name_main_only to Merge with " | ". name_main_only is the
        /// head's name only when the own name is set and differs from it: own "Pine A" with head
        /// "Pine" supplies "Pine", while a matching name, a null name or no head supplies "".
        /// </summary>
        public string name_both => ((name_fixed).Merge(name_main_only, " | "));

        // конкретное имя
        public string name_specific => HasHead ? name.Coalesce() : "";
        /// <summary>
        /// Like name_specific, this gives the own title only for an article with a head and ""
        /// otherwise, so name_full_specific is built from override values alone.
        /// </summary>
        public string title_specific => HasHead ? title.Coalesce() : "";

        /// <summary>
        /// With a head this returns the head's title even when an own title is set.
        /// </summary>
        public string title_main => HasHead ? article_head.title : title;

        public string name_full_specific => (name_specific).MergeSpace(title_specific);

        /// <summary>
        /// With a head this returns head_id rather than article_head.id; head_id.Value throws
        /// InvalidOperationException if the reference is set while head_id is null.
        /// </summary>
        public int main_id => HasHead ? head_id.Value : id;


        #region profile

        /// <summary>
        /// Reverses the usual rule: the head's profile is used whenever the head has one, and the
        /// own profile is used only otherwise.
        /// </summary>
        public profile profile_fixed => HasHead && article_head.profile != null ? article_head.profile : profile;
        public profile_group profile_group_fixed => profile_fixed?.profile_group;

        /// <summary>
        /// Returns "" rather than null when no profile or group resolves, while
        /// profile_formula_id_fixed stays null in that case.
        /// </summary>
        public string profile_group_name_fixed => profile_group_fixed != null ? profile_group_fixed.name : "";

        public int? profile_formula_id_fixed => profile_group_fixed?.profile_formula_id;

        #endregion

        /// <summary>
        /// Compares the resolved type, so an article with a head follows the head's type_id
        /// whenever the head has one.
        /// </summary>
        public bool IsTimber => type_id_fixed == (int)telvorio.Enums.ArticleType.Timber;

        #region Динамические поля

        /// <summary>
        /// Возможные длины (для кругляка)
        /// </summary>
        public ArticleLengthSet Lengths { get; set; }

        /// <summary>
        /// Each get returns a new SizesData built from height and width, so changing h or w on the
        /// result leaves the article unchanged; assign a SizesData to write the values back.
        /// Assigning null clears both.
        /// </summary>
        public SizesData Sizes
        {
            get
            {
                return new SizesData()
                {
                    h = height,
                    w = width
                };
            }
            set
            {
                height = value?.h;
                width = value?.w;
            }
        }

        /// <summary>
        /// Makes the same round trip for height_min and width_min.
        /// </summary>
        public SizesData Sizes_min
        {
            get {
                return new SizesData()
                {
                    h = height_min,
                    w = width_min
                }; }
            set {
                height_min = value?.h;
                width_min = value?.w;
            }
        }

        #endregion

        /// <summary>
        /// MemberwiseClone copies fields one level deep, so the copy shares the original's
        /// navigation objects and collection instances, and adding to a collection of one changes
        /// the other.
        /// </summary>
        public article ShallowCopy()
        {
            return (article) this.MemberwiseClone();
        }
    }
}
