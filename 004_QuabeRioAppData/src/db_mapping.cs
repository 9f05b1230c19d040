/*
 * Maps a contract goods row and its per-length child rows as Entity Framework entities, and adds
 * computed members that the stored columns alone do not give. Scalar properties mirror columns,
 * virtual properties are navigations, and the constructor seeds each collection navigation with an
 * empty HashSet. A second group of plain properties (deliveries, Quantities, the SizesData slots,
 * Lengths, treatmentData) stays null until a caller fills it, and LengthMax and LengthMin prefer
 * Lengths over the columns once it is set. RoundDiameterRanges packs five nullable diameter
 * columns into a sorted list and unpacks a list back into them.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using QuabeRio;
    using Base = QuabeRio.Base;

    public class contract_goods: IhaveId, ITimberDataBase, ITimberDataMain, ICanBeTimber, IMiniBundle, ITimberDeal
    {
        /// <summary>
        /// Starts every collection navigation as an empty HashSet so children can be added to a new
        /// entity without null checks; reference navigations stay null.
        /// </summary>
        public contract_goods()
        {
            contract_delivery = new HashSet<contract_delivery>();
            contract_expenses = new HashSet<contract_expenses>();
            contract_goods_length = new HashSet<contract_goods_length>();
            processing_output = new HashSet<processing_output>();
            shipment_plan = new HashSet<shipment_plan>();
            specification_plan = new HashSet<specification_plan>();
        }

        /// <summary>
        /// Required on a non-nullable int, bool or DateTime never fails validation, since the value
        /// cannot be null; it marks the column as non-nullable for the mapping.
        /// </summary>
        [Required]
        public int id { get; set; }
        public int? species_id { get; set; }
        [Required]
        public int row_number { get; set; }
        public int? cert_id { get; set; }
        [Required]
        public int contract_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public decimal? height { get; set; }
        public decimal? width { get; set; }
        public decimal? height3 { get; set; }
        public decimal? width3 { get; set; }
        public decimal? height2 { get; set; }
        public decimal? width2 { get; set; }
        public int? length { get; set; }
        public int? length_min { get; set; }
        public string description { get; set; }
        public int? treatment_id { get; set; }
        public int? minibundle_rows { get; set; }
        public int? minibundle_columns { get; set; }
        public string minibundle_spec { get; set; }
        public string comment { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        public int? grade_id { get; set; }
        public decimal? pefc_percent { get; set; }
        public string shipment_info { get; set; }
        [Required]
        public bool cert_optional { get; set; }
        public string status_to_customer { get; set; }
        public int? article_id { get; set; }
        public string packaging_spec { get; set; }
        public string material_spec { get; set; }
        public int? file_id_profile { get; set; }
        public int? file_id_attachment { get; set; }
        public int? sort_nr { get; set; }
        public int? ppp { get; set; }
        public int? price_basis_id { get; set; }
        public int? price_basis_id_seller { get; set; }
        /// <summary>
        /// These five diameter slots are meant to be read and written together through
        /// RoundDiameterRanges, whose setter stores them in ascending order across min, 12, 23, 34
        /// and max.
        /// </summary>
        public int? round_diameter12 { get; set; }
        public int? round_diameter23 { get; set; }
        public int? round_diameter_min { get; set; }
        public int? round_diameter_max { get; set; }
        [StringLength(100)]
        public string label_filename { get; set; }
        public int? round_diameter34 { get; set; }
        public int? round_range_system_id { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public int? distance_extra_kilometers { get; set; }
        public decimal? distance_extra_price { get; set; }
        public int? packaging_id { get; set; }
        [Required]
        public DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public int? profile_id { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        [StringLength(100)]
        public string treatment_title { get; set; }
        [StringLength(12)]
        public string intrastat { get; set; }
        [StringLength(60)]
        public string pefc_classification { get; set; }
        [StringLength(60)]
        public string fsc_classification { get; set; }

        /// <summary>
        /// Virtual so Entity Framework can substitute lazy-loading proxies; reference navigations
        /// are null on a new instance until set or loaded.
        /// </summary>
        public virtual article article { get; set; }
        public virtual contract contract { get; set; }
        public virtual ICollection<contract_delivery> contract_delivery { get; set; }
        public virtual ICollection<contract_expenses> contract_expenses { get; set; }
        public virtual grade grade { get; set; }
        public virtual ICollection<contract_goods_length> contract_goods_length { get; set; }
        public virtual packaging packaging { get; set; }
        public virtual profile profile { get; set; }
        public virtual round_range_system round_range_system { get; set; }
        public virtual species species { get; set; }
        public virtual treatment treatment { get; set; }
        /// <summary>
        /// Several navigations share a target type (three wr_enum_value, two wr_enum_value_user,
        /// two wr_file) and differ only by suffix; this class does not say which foreign key each
        /// one follows.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value_user wr_enum_value_user { get; set; }
        public virtual wr_enum_value_user wr_enum_value_user1 { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_file wr_file1 { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<shipment_plan> shipment_plan { get; set; }
        public virtual ICollection<specification_plan> specification_plan { get; set; }

        /// <summary>
        /// Non-virtual holders that the constructor does not initialize, so each is null until a
        /// caller assigns it.
        /// </summary>
        public List<contract_delivery> deliveries { get; set; }
        public RangeData Quantities { get; set; }
        public SizesData Sizes { get; set; }
        public SizesData Sizes2 { get; set; }
        public SizesData Sizes3 { get; set; }
        public ArticleLengthSet Lengths { get; set; }
        public treatment treatmentData { get; set; }

        /// <summary>
        /// The getter formats minibundle_columns, minibundle_rows and minibundle_spec through
        /// Common.MiniBundle; the setter hands this entity and the text to Common.ParseMiniBundle.
        /// </summary>
        public string MiniBundle
        {
            get
            {
                return Common.MiniBundle(minibundle_columns, minibundle_rows, minibundle_spec);
            }
            set
            {
                Common.ParseMiniBundle(this, value);
            }
        }

        /// <summary>
        /// Recomputed from columns and rows by Common.MiniBundleTotal on every read; nothing is
        /// stored.
        /// </summary>
        public int? minibundle_total
        {
            get
            {
                return Common.MiniBundleTotal(minibundle_columns, minibundle_rows);
            }
        }

        /// <summary>
        /// Area of the second cross-section over the primary one, e.g. 25×100 over 50×100 gives
        /// 2500/5000 = 0.5. Lifted decimal arithmetic yields null if any of the four values is
        /// null; a zero height or width with all values present throws DivideByZeroException.
        /// </summary>
        public decimal? Sizes2Coef
        {
            get { return height2 * width2 / (height * width); }
        }

        /// <summary>
        /// Same ratio for the third cross-section, with the same null and zero behaviour.
        /// </summary>
        public decimal? Sizes3Coef
        {
            get { return height3 * width3 / (height * width); }
        }

        /// <summary>
        /// Uses the attached length set when present, otherwise the length column, so the result
        /// changes once Lengths is assigned.
        /// </summary>
        public int? LengthMax
        {
            get { return Lengths != null ? Lengths.Max : length; }
        }

        public int? LengthMin
        {
            get { return Lengths != null ? Lengths.Min : length_min; }
        }

        /// <summary>
        /// A fixed length exists only when a maximum is known and no minimum is: length 4000 with
        /// length_min null gives 4000, but adding length_min 3000 gives null.
        /// </summary>
        public int? LengthFixed
        {
            get { return LengthMax != null && LengthMin == null ? LengthMax.Value : (int?)null; }
        }

        /// <summary>
        /// Returns height2 when set, else the result of Base.Coalesce on height; the width and
        /// third-size variants below follow the same pattern.
        /// </summary>
        public decimal? height2_fixed
        {
            get { return height2.HasValue ? height2.Value : Base.Coalesce(height); }
        }

        public decimal? width2_fixed
        {
            get
            {
                return width2.HasValue ? width2.Value : Base.Coalesce(width);
            }
        }

        public decimal? height3_fixed
        {
            get
            {
                return height3.HasValue ? height3.Value : Base.Coalesce(height);
            }
        }

        public decimal? width3_fixed
        {
            get
            {
                return width3.HasValue ? width3.Value : Base.Coalesce(width);
            }
        }

        /// <summary>
        /// Null-conditional access makes this null when profile or its profile_group is absent or
        /// not loaded.
        /// </summary>
        public int? profile_formula_id
        {
            get { return profile?.profile_group?.profile_formula_id; }
        }

        public int? ppp_data
        {
            get { return ppp; }
        }

        public int? length_data
        {
            get { return length; }
        }


        /// <summary>
        /// Drops empty slots and sorts, so the list no longer says which column a value came from:
        /// min 10 and max 30 with the middle three null gives [10, 30].
        /// </summary>
        public List<int> RoundDiameterRanges
        {
            get
            {
                return new[]
                {
                    round_diameter_min,
                    round_diameter12,
                    round_diameter23,
                    round_diameter34,
                    round_diameter_max
                }
                    .Where(m => m != null)
                    .Select(m => m.Value)
                    .OrderBy(m => m)
                    .ToList();
            }

            // All five columns are cleared before refilling, so values from a longer earlier list
            // cannot linger. Slots are filled by count: 2 values go to min and max, 3 to min, 12
            // and max, so a value read from the 23 slot returns in the 12 slot. Duplicates are
            // kept, and more than five values throws.
            set
            {
                // A null list makes LINQ throw ArgumentNullException here, before any column is
                // cleared.
                var diameters = value.OrderBy(m => m).ToList();

                round_diameter_min = null;
                round_diameter12 = null;
                round_diameter23 = null;
                round_diameter34 = null;
                round_diameter_max = null;

                switch (diameters.Count)
                {
                    case 0: break;
                    case 1:
                        round_diameter_min = diameters[0];
                        break;
                    case 2:
                        round_diameter_min = diameters[0];
                        round_diameter_max = diameters[1];
                        break;
                    case 3:
                        round_diameter_min = diameters[0];
                        round_diameter12 = diameters[1];
                        round_diameter_max = diameters[2];
                        break;
                    case 4:
                        round_diameter_min = diameters[0];
                        round_diameter12 = diameters[1];
                        round_diameter23 = diameters[2];
                        round_diameter_max = diameters[3];
                        break;
                    case 5:
                        round_diameter_min = diameters[0];
                        round_diameter12 = diameters[1];
                        round_diameter23 = diameters[2];
                        round_diameter34 = diameters[3];
                        round_diameter_max = diameters[4];
                        break;
                    default:
                        throw new Exception("Woodpecker: Maximum 4 diameter ranges (+ reject) supported.");
                }
            }
        }
    }

    /// <summary>
    /// Child row holding one length for a goods row; contract_goods_id links it to the parent whose
    /// contract_goods_length collection holds it.
    /// </summary>
    public class contract_goods_length : IHaveLength
    {
        [Required]
        public int contract_goods_id { get; set; }
        [Required]
        public int length { get; set; }
        public virtual contract_goods contract_goods { get; set; }
    }
}
