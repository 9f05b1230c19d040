/*
 * Defines the processing output record and the small object that carries its custom data. The
 * class maps its own columns onto the generic timber shape. height/width come from the nominal
 * sizes, height2/width2 from the sales sizes, and the third pair is always null. quantity_base and
 * unit_id come from quantity and timber_unit_id. The sizes_* properties format and parse text to
 * and from the height/width pairs through Common helpers, using the current culture. number_full
 * and select_custom_data read through the processing_output_group link, so that group must be
 * loaded before either is used.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.ComponentModel.DataAnnotations;
    
    public partial class processing_output : ITimberData, ITimberDataBase, ITimberDataMain, ICanBeTimber, IhaveId
    {
        /// <summary>
        /// Builds a new ProcessingOutputCustomData on every read, copying the group's
        /// processing_partition_id, which may be null. It throws if processing_output_group is
        /// null.
        /// </summary>
        public ProcessingOutputCustomData select_custom_data
        {
            get
            {
                return new ProcessingOutputCustomData(this.processing_output_group.processing_partition_id);
            }
        }
        public List<string> marks { get; set; }
        public List<product> products { get; set; }
        public string number_description { get; set; }
        public bool fake_output { get; set; }
        public bool tablet_generated { get; set; }
        /// <summary>
        /// True only when length_mix_id equals 7201. A null or any other value gives false, because
        /// comparing a null int? to a constant yields false.
        /// </summary>
        public bool IsFallingLength => length_mix_id == 7201;
        public string glue_name { get; set; }
        public string sawing_pattern_name { get; set; }
        /// <summary>
        /// Combines the group's number_prefix and number_first through Common.GetFullNumber. It
        /// therefore needs processing_output_group to be loaded.
        /// </summary>
        public string number_full
        {
            get { return Common.GetFullNumber(this.processing_output_group.number_prefix, this.processing_output_group.number_first); }
        }
        /// <summary>
        /// Falls back to 1 when no article is linked. Otherwise it returns the article's
        /// minibundle_total_fixed.
        /// </summary>
        public int? minibundle_total
        { get { return this.article == null ? 1 : this.article.minibundle_total_fixed; } }
        /// <summary>
        /// The getter returns "" whenever height_sales is null, even if width_sales is set.
        /// Otherwise the text follows the current culture, so the same values can format
        /// differently on different threads.
        /// </summary>
        public string sizes_sales
        {
            get
            {
                if (this.height_sales.HasValue)
                    return Common.GetProductSizes(CultureInfo.CurrentCulture, this.height_sales, this.width_sales);
                return "";
            }
            // Overwrites both height_sales and width_sales with whatever the parse yields,
            // including null parts.
            set
            {
                var sizes = Common.GetProductSizes(CultureInfo.CurrentCulture, value);
                this.height_sales = sizes.height;
                this.width_sales = sizes.width;
            }
        }
        public string sizes_nominal
        {
            get
            {
                if (this.height_nominal.HasValue)
                    return Common.GetProductSizes(CultureInfo.CurrentCulture, this.height_nominal, this.width_nominal);
                return "";
            }
            set
            {
                var sizes = Common.GetProductSizes(CultureInfo.CurrentCulture, value);
                this.height_nominal = sizes.height;
                this.width_nominal = sizes.width;
            }
        }
        /// <summary>
        /// Unlike sizes_sales and sizes_nominal, the getter does no HasValue check. It always goes
        /// through GetProductSizesWithZero.
        /// </summary>
        public string sizes_under
        {
            get
            {
                return Common.GetProductSizesWithZero
                    ( CultureInfo.CurrentCulture
                    , this.height_undersize
                    , this.width_undersize
                    );
            }
            // The setter writes only when both parsed parts have values. Text that parses to a
            // missing height or width leaves the stored undersize values unchanged.
            set
            {
                var sizes = Common.GetProductSizes(CultureInfo.CurrentCulture, value);
                if (sizes.height.HasValue && sizes.width.HasValue)
                {
                    this.height_undersize = sizes.height.Value;
                    this.width_undersize = sizes.width.Value;
                }
            }
        }
        /// <summary>
        /// height and width expose the nominal sizes. height2 and width2, two lines below, expose
        /// the sales sizes.
        /// </summary>
        public decimal? height { get { return height_nominal; } }
        public decimal? width { get { return width_nominal; } }
        public decimal? height2 { get { return height_sales; } }
        public decimal? width2 { get { return width_sales; } }
        /// <summary>
        /// This record has no third size pair, so both members are always null.
        /// </summary>
        public decimal? height3 { get { return null; } }
        public decimal? width3 { get { return null; } }
        public int? ppp_data { get { return ppp; } }
        public int? length_data { get { return length; } }
        public decimal? quantity_base { get { return quantity; } }
        public int? unit_id { get { return timber_unit_id; } }
        /// <summary>
        /// Null when profile, its profile_group, or the formula id is missing.
        /// </summary>
        public int? profile_formula_id { get { return profile?.profile_group?.profile_formula_id; } }
        private TimberData _quants = null;
        /// <summary>
        /// Uses the article's main name and falls back to sizes_nominal when article is null or the
        /// name is null. If article is set but main is null, the read throws.
        /// </summary>
        public string article_or_sizes => article?.main.name??this.sizes_nominal;
        /// <summary>
        /// Reverses the priority of article_or_sizes. The nominal sizes come first, passed through
        /// Base.EmptyIsNull before the ??. The article name is used whenever that call yields null.
        /// </summary>
        public string sizes_or_article => Base.EmptyIsNull(this.sizes_nominal)??article?.main.name;
        /// <summary>
        /// Fills the three collection links with empty sets. marks and products are not initialised
        /// and start null.
        /// </summary>
        public processing_output()
        {
            this.planning_coverage = new HashSet<planning_coverage>();
            this.planning_output = new HashSet<planning_output>();
            this.product = new HashSet<product>();
        }
    
        [Required]
        public int id { get; set; }
        public Nullable<decimal> height_sales { get; set; }
        public Nullable<decimal> width_sales { get; set; }
        public Nullable<int> length { get; set; }
        public Nullable<int> length_min { get; set; }
        public Nullable<int> species_id { get; set; }
        public Nullable<int> treatment_id { get; set; }
        public Nullable<int> cert_id { get; set; }
        public Nullable<decimal> quantity { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        [Required]
        public bool archived { get; set; }
        [StringLength(100)]
        public string file_profile { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        public string comment { get; set; }
        public Nullable<int> ppp { get; set; }
        public Nullable<decimal> height_nominal { get; set; }
        public Nullable<decimal> width_nominal { get; set; }
        public Nullable<int> grade_id { get; set; }
        [StringLength(10)]
        public string number3 { get; set; }
        [Required]
        public int processing_output_group_id { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public Nullable<int> article_id { get; set; }
        [Required]
        public int timber_unit_id { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public Nullable<int> packaging_id { get; set; }
        public Nullable<int> profile_id { get; set; }
        public Nullable<int> glue_id { get; set; }
        public Nullable<int> sawing_pattern_id { get; set; }
        public Nullable<int> processing_bench_id { get; set; }
        public Nullable<int> length_mix_id { get; set; }
        public Nullable<decimal> height_undersize { get; set; }
        public Nullable<decimal> width_undersize { get; set; }
        public Nullable<int> file_id { get; set; }
        public Nullable<int> contract_goods_id { get; set; }
        public Nullable<decimal> pefc_percent { get; set; }
        public string pack_comment { get; set; }
        public Nullable<int> sort_nr { get; set; }
    
        public virtual article article { get; set; }
        public virtual contract_goods contract_goods { get; set; }
        public virtual grade grade { get; set; }
        public virtual packaging packaging { get; set; }
        public virtual ICollection<planning_coverage> planning_coverage { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual processing_bench processing_bench { get; set; }
        public virtual processing_output_group processing_output_group { get; set; }
        public virtual profile profile { get; set; }
        public virtual species species { get; set; }
        public virtual treatment treatment { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value_user wr_enum_value_user { get; set; }
        public virtual wr_enum_value_user wr_enum_value_user1 { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual ICollection<product> product { get; set; }
    }

    /// <summary>
    /// Holds the partition id that select_custom_data copies from the output's group. The
    /// parameterless constructor leaves it null.
    /// </summary>
    public class ProcessingOutputCustomData
    {
        public int? processing_partition_id { get; set; }
        public ProcessingOutputCustomData() {}

        public ProcessingOutputCustomData(int? processingPartitionId)
        {
            this.processing_partition_id = processingPartitionId;
        }
    }
}
