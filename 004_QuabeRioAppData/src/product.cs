/*
 * Describes one stock product (a pack) as a record of stored columns and linked records, plus
 * computed members that the rest of the program reads through the implemented interfaces.
 * Numbering, size text, contract dimensions, certification fallbacks, lifecycle dates and
 * treatment choice are worked out on each read from columns and linked records. Quantity members
 * such as meters, volume, length and ppp are totals over the product_piece collection, so those
 * pieces must be loaded before they are read. The constructor gives every collection an empty set,
 * so a new product with no pieces reports zero totals instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using telvorio.Enums;

namespace QuabeRio.AppData
{
    /// <summary>
    /// The interface members height/width, height2/width2 and height3/width3 are filled below from
    /// the purchase sizes, the sales sizes and null in that order, so code that reads this type
    /// through the interfaces sees that mapping.
    /// </summary>
    public class product : ITimberData, ITimberDataBase, ITimberDataMain, ICanBeTimber, IPackNumber, IHaveCert
    {
        public bool deleted { get; set; }

        public string number => Common.GetFullNumber(number1, number2, number3);

        /// <summary>
        /// Removes every "/" from the full number, so a number "A/12" becomes "A12".
        /// </summary>
        public string number_plain => number.Replace("/", "");

        public string number_base => Common.GetFullNumber(number1, number2);

        /// <summary>
        /// Evaluates Producer, which needs purchase_waybill or else work_made with its contract to
        /// be loaded. When the producer's virtual-prefix flag is set and number1 equals its
        /// pack_nr, the first part is passed as "" and only parts two and three are joined.
        /// </summary>
        public string number_printable =>
            Producer.pack_number_prefix_virtual && number1 == Producer.pack_nr
                ? Common.GetFullNumber("", number2, number3)
                : number;

        public bool selectedForProcessing { get; set; }

        public int product_type_id { get; set; }

        public string temp_data { get; set; }

        public string matched_row_id { get; set; }

        public string adjusted_number { get; set; }

        public string adjusted_prefix { get; set; }

        public int? delivery_id_temp { get; set; }

        public int? hall_id_original { get; set; }

        public int work_result_count { get; set; }

        /// <summary>
        /// processing_step_made maps to processing_step and processing_step_used maps to
        /// processing_step1, so swapping them would switch the producing and consuming step.
        /// </summary>
        public processing_step processing_step_made
        {
            get { return processing_step; }
            set { processing_step = value; }
        }

        public processing_step processing_step_used
        {
            get { return processing_step1; }
            set { processing_step1 = value; }
        }

        public bool present
        {
            // True only while the product has no invoice, is not written off, and has not been
            // taken in by a processing work.
            get { return !invoice_id.HasValue && !wrote_off && !processing_work_id_in.HasValue; }
        }

        public string sizes_sales
        {
            // Formatting and parsing both receive CultureInfo.CurrentCulture. The setter writes
            // nothing when the parse result does not report Exist, so text that cannot be parsed
            // leaves the stored sizes unchanged.
            get
            {
                return Common.GetProductSizes(CultureInfo.CurrentCulture, height_sales, width_sales);
            }
            set
            {
                var sizesSet = Common.GetProductSizes(CultureInfo.CurrentCulture, value);
                if (sizesSet.Exist)
                {
                    height_sales = sizesSet.height.Value;
                    width_sales = sizesSet.width.Value;
                }
            }
        }

        public string sizes_purchase
        {
            get
            {
                return Common.GetProductSizes(CultureInfo.CurrentCulture, height_purchase, width_purchase);
            }
            set
            {
                var sizesSet = Common.GetProductSizes(CultureInfo.CurrentCulture, value);
                if (sizesSet.Exist)
                {
                    height_purchase = sizesSet.height.Value;
                    width_purchase = sizesSet.width.Value;
                }
            }
        }

        public string sizes_under
        {
            get
            {
                // Undersize columns are nullable, so the getter uses the WithZero formatter. The
                // setter writes only when both height and width were parsed, and a partial entry
                // leaves both columns as they were.
                return Common.GetProductSizesWithZero(CultureInfo.CurrentCulture, height_undersize, width_undersize);
            }
            set
            {
                var sizesSet = Common.GetProductSizes(CultureInfo.CurrentCulture, value);
                if (sizesSet.height.HasValue && sizesSet.width.HasValue)
                {
                    height_undersize = sizesSet.height.Value;
                    width_undersize = sizesSet.width.Value;
                }
            }
        }

        /// <summary>
        /// contract_delivery1 is the sales delivery and contract_delivery is the purchase delivery;
        /// the contract dimension properties below read only the sales one.
        /// </summary>
        public contract_delivery contract_delivery_sales => contract_delivery1;

        public contract_delivery contract_delivery_purchase => contract_delivery;

        public decimal height_contract
        {
            // With no sales contract delivery this returns the product's own sales height.
            // Otherwise it reads the contract goods' height, which must be set because .Value is
            // taken from a nullable.
            get { return contract_delivery1 == null ? height_sales : contract_delivery1.contract_goods.height.Value; }
        }

        public decimal width_contract
        {
            get { return contract_delivery1 == null ? width_sales : contract_delivery1.contract_goods.width.Value; }
        }

        public decimal height_contract2
        {
            get
            {
                // The 2 and 3 variants read the height2_fixed/width2_fixed and
                // height3_fixed/width3_fixed goods columns, with the same fallback to the sales
                // sizes.
                return contract_delivery1 == null ? height_sales : contract_delivery1.contract_goods.height2_fixed.Value;
            }
        }

        public decimal width_contract2
        {
            get
            {
                return contract_delivery1 == null ? width_sales : contract_delivery1.contract_goods.width2_fixed.Value;
            }
        }

        public decimal height_contract3
        {
            get
            {
                return contract_delivery1 == null ? height_sales : contract_delivery1.contract_goods.height3_fixed.Value;
            }
        }

        public decimal width_contract3
        {
            get
            {
                return contract_delivery1 == null ? width_sales : contract_delivery1.contract_goods.width3_fixed.Value;
            }
        }

        public string purchaseContractNumber
        {
            // Opens its own Entities context on each read and runs two queries: the contract
            // delivery with id purchase_contract_row_id, then its contract goods. It returns "#"
            // plus the row number, for example "#7" for row 7, and "" when no row id is stored.
            get
            {
                if (purchase_contract_row_id.HasValue)
                {
                    using (var db = new Entities())
                    {
                        var delivery =
                            db.contract_delivery.FirstOrDefault(m => m.id == purchase_contract_row_id);
                        var dev = db.contract_goods.FirstOrDefault(m => m.id == delivery.contract_goods_id);
                        return "#" + dev.row_number;
                    }
                }
                else
                    return "";
            }
        }

        public List<product_piece> pieces
        {
            // ToList builds a new list on every read, so adding to or removing from the returned
            // list does not change product_piece. Assigning a list replaces the whole collection.
            get { return product_piece.ToList(); }
            set { product_piece = value; }
        }

        public bool stepped
        {
            // Compares length_mix_id with 4071. Setting true writes that id; setting false does
            // nothing, so this property can never clear it.
            get { return length_mix_id == 4071; }
            set
            {
                if (value) this.length_mix_id = 4071;
            }
        }

        public product product_parent
        {
            get { return product2; }
            set { product2 = value; }
        }

        public string WoodName
        {
            get
            {
                // Species must be loaded. Each name is followed by a space and the grade is
                // skipped when null, so species "Pine" with grade "A" gives "Pine A " with a
                // trailing space.
                string result = this.species.name + " ";
                if (this.grade != null)
                    result += this.grade.name + " ";
                return result;
            }
        }

        public int step_pieces { get; set; }

        public decimal step_volume { get; set; }

        public decimal step_percent { get; set; }

        /// <summary>
        /// work_used reads processing_work and work_made reads processing_work1. The "id_in" column
        /// belongs to the consuming work and "id_out" to the producing one.
        /// </summary>
        public processing_work work_used
        {
            get { return processing_work; }
            set { processing_work = value; }
        }

        public processing_work work_made
        {
            get { return processing_work1; }
            set { processing_work1 = value; }
        }

        public wr_enum_value cert_prod
        {
            get { return wr_enum_value; }
            set { wr_enum_value = value; }
        }

        public wr_enum_value cert_sales_pure
        {
            get { return wr_enum_value1; }
            set { wr_enum_value1 = value; }
        }

        public wr_enum_value cert_sales
        {
            // Falls back to the production certificate when no sales certificate is linked.
            get { return cert_sales_pure ?? cert_prod; }
        }

        /// <summary>
        /// length_mix and production_processing_partition alias wr_enum_value2 and wr_enum_value3.
        /// </summary>
        public wr_enum_value length_mix
        {
            get { return wr_enum_value2; }
            set { wr_enum_value2 = value; }
        }

        public wr_enum_value production_processing_partition
        {
            get { return wr_enum_value3; }
            set { wr_enum_value3 = value; }
        }

        public QuabeRioEnumValueAttribute product_processing_partition
        {
            get
            {
                // Looks up the attribute of the ProcessingOutputPartition member whose value is
                // processing_partition_id, and gives null when no partition id is stored.
                return processing_partition_id.HasValue
                    ? EnumDecore.GetValue(typeof(ProcessingOutputPartition), processing_partition_id.Value)
                    : null;
            }
        }

        public int? CertIdSales
        {
            // Takes cert_id_sales, or cert_id when that is null, then turns the id 4506 into null.
            // With cert_id_sales null and cert_id 4506 the result is null; with cert_id_sales 12
            // it is 12.
            get { return (cert_id_sales ?? cert_id) == 4506 ? null : (cert_id_sales ?? cert_id); }
        }

        public decimal? CertPercentSales
        {
            get
            {
                // The percentage goes with the id that CertIdSales chose. With no sales
                // certificate id the purchase PEFC percent is used, otherwise the sales one. It is
                // null whenever CertIdSales is null, even if a percent is stored.
                if (!CertIdSales.HasValue)
                    return null;
                var certResult = !cert_id_sales.HasValue ? pefc_percent_purchase : pefc_percent_sales;
                return certResult;
            }
        }

        public object custom_data { get; set; }

        public void CalculateCache(Entities db)
        {
            // Only the collection itself is checked for null; the work is done by each piece's own
            // CalculateCache. A null collection can only come from assigning null through pieces
            // or product_piece, because the constructor sets an empty one.
            if (product_piece == null)
                throw new Exception(
                    "Woodpecker: Can't calculate product cache when pieces by length (product_ppp) is not set. Product ID: " +
                    id);
            foreach (var v in product_piece)
            {
                v.CalculateCache();
            }
        }

        public decimal meters
        {
            // Sum of pieces × length over all pieces, divided by 1000. For example, 10 pieces at
            // 3000 and 5 at 4500 give 52500 / 1000 = 52.5.
            get { return product_piece.Sum(m => m.pieces * m.length) / 1000.0m; }
        }

        public decimal meters_prec
        {
            get { return meters; }
        }

        public decimal? height
        {
            get { return height_purchase; }
        }

        public decimal? width
        {
            get { return width_purchase; }
        }

        public decimal? height2
        {
            get { return height_sales; }
        }

        public decimal? width2
        {
            get { return width_sales; }
        }

        /// <summary>
        /// The third size pair does not exist for a product and is always null.
        /// </summary>
        public decimal? height3
        {
            get
            {
                return null;
            }
        }

        public decimal? width3
        {
            get
            {
                return null;
            }
        }

        public decimal? quantity_base
        {
            // The base quantity is the meters total, reported with the fixed unit id 3097.
            get { return meters; }
        }

        public int? unit_id
        {
            get { return 3097; }
        }

        /// <summary>
        /// minibundle_total and length_min are always null. ppp_data is the total piece count and
        /// length_data is the weighted average from length.
        /// </summary>
        public int? minibundle_total { get { return null; } }

        public int? ppp_data { get { return product_piece.Sum(m => m.pieces); } }

        public int? length_data { get { return length; } }

        public int? length_min { get { return null; } }

        public int? profile_formula_id
        {
            // Null when the profile or its profile group is missing.
            get { return profile?.profile_group?.profile_formula_id; }
        }

        public account Producer
        {
            // For a purchased product the supplier is the waybill's sending account. Otherwise it
            // is the supplier account of the contract of the work that made the product.
            get { return this.purchase_waybill == null ? this.work_made.contract.account_supplier : this.purchase_waybill.account_from; }
        }

        public DateTime Dawn
        {
            get
            {
                // When inventory_value_by_work_date is set, the producing work's stock_make date
                // is used and actual_creation is ignored. Otherwise actual_creation is tried
                // first. After that the waybill send date is used and then DateTime.MinValue, so
                // the result is never null.
                var tmpValue = Common.Settings.inventory_value_by_work_date
                    ? this.work_made?.stock_make
                    : actual_creation ?? this.work_made?.stock_make;
                return tmpValue ?? this.purchase_waybill?.sentdate ?? DateTime.MinValue;
            }
        }

        public DateTime? Dusk
        {
            get
            {
                // Follows the same rule as Dawn for the consuming work's stock_use and
                // actual_used, then falls back to the invoice send date. It stays null while the
                // product has been neither used nor invoiced.
                var tmpValue = Common.Settings.inventory_value_by_work_date
                    ? work_used?.stock_use
                    : actual_used ?? work_used?.stock_use;
                return tmpValue ?? this.invoice?.sentdate;
            }
        }

        public bool QuantityConversionUsed
        {
            // The producing and consuming works need their processing_bench loaded.
            // QuantityConversion is true when either bench keeps volume-based stock.
            get { return work_used != null && work_used.processing_bench.volume_based_stock; }
        }

        public bool QuantityConversionMade
        {
            get { return work_made != null && work_made.processing_bench.volume_based_stock; }
        }

        public bool QuantityConversion
        {
            get { return QuantityConversionUsed || QuantityConversionMade; }
        }

        public int? article_id_main
        {
            // Gives the article's head_id when it has one, otherwise the article's own id, and
            // null when there is no article.
            get { return article?.head_id ?? article?.id; }
        }

        public treatment treatment_base
        {
            get { return treatment; }
            set { treatment = value; }
        }

        public treatment treatment_active
        {
            get => treatment1;
            set => treatment1 = value;
        }

        /// <summary>
        /// An active treatment overrides the base treatment.
        /// </summary>
        public treatment treatment_dyn => treatment_active ?? treatment_base;

        /// <summary>
        /// Uses the stored foreign key first, so it gives an id even when the work_made link is not
        /// loaded.
        /// </summary>
        public int? WorkIdMade => processing_work_id_out ?? work_made?.id;

        public bool AutoOutputPriceDist
        {
            get
            {
                // False whenever price_autocalc is off. With it on, the result is true unless the
                // partition id is 4009, and the legacy app setting makes even 4009 true. For
                // example, price_autocalc on, partition 4009 and the setting off give false.
                var alwaysOutputVolumeCalc = Base.AppSetting("woody_processing_work_price_autocalc_legacy");
                var outputVolumeCalc =
                    price_autocalc && (processing_partition_id != 4009 ||
                    alwaysOutputVolumeCalc);
                return outputVolumeCalc;
            }
        }

        /// <summary>
        /// Sales and purchase volumes are sums of each piece's own volume values.
        /// </summary>
        public decimal volume { get { return product_piece.Sum(m => m.volume_sales); } }

        public decimal volume_purchase { get { return product_piece.Sum(m => m.volume_purchase); } }

        public int length
        {
            get
            {
                // One piece gives its length and no pieces give 0. Several pieces give the
                // piece-weighted average cut to an int: 2×3000 and 1×3100 give 9100 / 3 = 3033. A
                // zero total piece count also gives 0.
                if (product_piece.Count == 1) return product_piece.Single().length;
                else if (product_piece.Count == 0) return 0;
                else
                {
                    int tempCount = 0;
                    decimal tempSum = 0;
                    foreach (var v in product_piece)
                    {
                        tempCount += v.pieces;
                        tempSum += v.pieces * v.length;
                    }
                    if (tempCount == 0) return 0;
                    else return (int)(tempSum / tempCount);
                }
            }
            set
            {
                // Does not touch the pieces; the value goes to length_single, which the getter
                // never reads. The ppp setter behaves the same way with ppp_single.
                length_single = value;
            }
        }

        public int ppp
        {
            get { return product_piece.Sum(m => m.pieces); }
            set { ppp_single = value; }
        }

        /// <summary>
        /// These can only be written through the ppp and length setters.
        /// </summary>
        public int ppp_single { get; private set; }

        public int length_single { get; private set; }

        /// <summary>
        /// Tries actual_creation, then the producing work's start time, then the waybill send date.
        /// When none is known the current local time is returned, so the value changes between
        /// reads.
        /// </summary>
        public DateTime Arrival => actual_creation ?? work_made?.start_time ?? this.purchase_waybill?.sentdate ?? Base.NowLocal;

        /// <summary>
        /// Reads the app setting again on every access.
        /// </summary>
        public static bool AutoCalcDefault => Base.AppSetting("woody_work_price_autocalc_default");

        public static processing_step LastStep(Entities db, product p)
        {
            processing_step result;
            // With processing_step_id_made set, Single requires exactly one matching step and
            // throws otherwise. Without it, the step of this product's latest made processing
            // result is chosen by start_time, or null when there are none.
            if (p.processing_step_id_made.HasValue)
            {
                result = db.processing_step.Single(m => m.id == p.processing_step_id_made);
            }
            else
            {
                result = db.processing_result_made.Where(m => m.product_piece.product_id == p.id).Select(m => m.processing_step)
                    .OrderByDescending(m => m.start_time).FirstOrDefault();
            }
            return result;
        }

        public bool RecalculateWaybillTotals { get; set; }

        /// <summary>
        /// Both values come from the sales contract delivery's goods and are null when any link in
        /// that chain is missing.
        /// </summary>
        public string excel_spec_file_fixed => contract_delivery1?.contract_goods?.article?.excel_spec_file_fixed;

        public int? article_id_contract => contract_delivery1?.contract_goods?.article_id;

        /// <summary>
        /// Reads the same length_mix_id as stepped, so a product cannot be stepped and
        /// falling-length at the same time.
        /// </summary>
        public bool IsFallingLength => length_mix_id == 7201;

        /// <summary>
        /// sawing_pattern reads wr_enum_value_user1; wr_enum_value_user has no alias here.
        /// </summary>
        public wr_enum_value_user sawing_pattern => wr_enum_value_user1;

        public product()
        {
            // Every collection starts as an empty HashSet, so totals over product_piece are 0 on a
            // new instance and CalculateCache does not throw.
            this.booking_product = new HashSet<booking_product>();
            this.external_product = new HashSet<external_product>();
            this.measurement_value = new HashSet<measurement_value>();
            this.period_closure_product = new HashSet<period_closure_product>();
            this.period_closure_product_piece = new HashSet<period_closure_product_piece>();
            this.processing_treatment = new HashSet<processing_treatment>();
            this.product_log = new HashSet<product_log>();
            this.product_movement = new HashSet<product_movement>();
            this.product_piece = new HashSet<product_piece>();
            this.product1 = new HashSet<product>();
            this.product_tag = new HashSet<product_tag>();
            this.waybill_row = new HashSet<waybill_row>();
        }

        [Required]
        public int id { get; set; }

        /// <summary>
        /// number1 may be an empty string but not null, and holds at most 15 characters; number3
        /// allows at most 10.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(15)]
        public string number1 { get; set; }

        public long? number2 { get; set; }

        [Required]
        public int species_id { get; set; }

        [Required]
        public decimal height_purchase { get; set; }

        [Required]
        public decimal width_purchase { get; set; }

        [Required]
        public decimal height_sales { get; set; }

        [Required]
        public decimal width_sales { get; set; }

        public decimal? base_price { get; set; }

        public decimal? price { get; set; }

        [StringLength(100)]
        public string mark { get; set; }

        public int? purchase_contract_row_id { get; set; }

        [Required]
        public bool bron { get; set; }

        public int? contract_id { get; set; }

        public int? contract_delivery_id { get; set; }

        public int? product_group_id { get; set; }

        public int? treatment_id { get; set; }

        [Required]
        public bool kd { get; set; }

        [Required]
        public bool h5630 { get; set; }

        [Required]
        public bool tanalith { get; set; }

        [Required]
        public bool creol { get; set; }

        [StringLength(10)]
        public string other { get; set; }

        public int? cert_id { get; set; }

        [StringLength(1000)]
        public string comment { get; set; }

        public int? purchase_waybill_id { get; set; }

        [Required]
        public int account_id_stock { get; set; }

        [Required]
        public bool fn { get; set; }

        public decimal? price_previous_tr_c { get; set; }

        [Required]
        public bool s4s { get; set; }

        [Required]
        public bool grooved { get; set; }

        [Required]
        public bool pointed { get; set; }

        [Required]
        public bool brown { get; set; }

        [Required]
        public bool arris { get; set; }

        [Required]
        public bool fe { get; set; }

        [Required]
        public bool painted { get; set; }

        [Required]
        public bool clear { get; set; }

        public int? product_supply_id { get; set; }

        [Required]
        public bool wrote_off { get; set; }

        [Required]
        public bool done { get; set; }

        [Required]
        public bool misplaced_c { get; set; }

        public int? invoice_id { get; set; }

        public int? grade_id { get; set; }

        [StringLength(10)]
        public string number3 { get; set; }

        public int? processing_work_id_in { get; set; }

        public int? length_mix_id { get; set; }

        public int? processing_partition_id { get; set; }

        public int? processing_work_id_out { get; set; }

        public int? shipment_id { get; set; }

        [Required]
        public DateTime wr_created { get; set; }

        public int? hall_id_c { get; set; }

        public int? number_conflict { get; set; }

        [Required]
        public bool processed { get; set; }

        public int? product_id_parent { get; set; }

        public decimal? pefc_percent_purchase { get; set; }

        public DateTime? wrote_off_date_c { get; set; }

        [Required]
        public bool volume_changed { get; set; }

        [Required]
        public bool delivery_mismatched { get; set; }

        [Required]
        public bool ignore_mark_mismatch { get; set; }

        [Required]
        public bool price_autocalc { get; set; }

        public DateTime? actual_creation { get; set; }

        public DateTime? actual_finished { get; set; }

        public int? processing_output_id { get; set; }

        public DateTime? actual_used { get; set; }

        public DateTime? actual_processed { get; set; }

        public int? cert_id_sales { get; set; }

        [Required]
        public int wr_creator { get; set; }

        public int? split_in_id { get; set; }

        public int? article_id { get; set; }

        public decimal? base_price_orig { get; set; }

        public int? situation_id { get; set; }

        [StringLength(100)]
        public string rfid_tag { get; set; }

        public int? invoice_row_id { get; set; }

        public int? treatment_id_active { get; set; }

        [StringLength(10)]
        public string treatment_refinement { get; set; }

        public decimal? price_production { get; set; }

        [StringLength(100)]
        public string number_original { get; set; }

        public int? packaging_id { get; set; }

        public DateTime? invoice_add_checked { get; set; }

        public int? processing_step_id_made { get; set; }

        public DateTime? invoice_add { get; set; }

        [Required]
        public DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        public decimal? latitude { get; set; }

        public decimal? longitude { get; set; }

        public int? processing_step_id_used { get; set; }

        public decimal? pefc_percent_sales { get; set; }

        public int? profile_id { get; set; }

        public int? glue_id { get; set; }

        public int? sawing_pattern_id { get; set; }

        public decimal? base_price_change { get; set; }

        public decimal? height_undersize { get; set; }

        public decimal? width_undersize { get; set; }

        public int? buffer_type_id { get; set; }

        /// <summary>
        /// The numbered links (contract_delivery1, processing_step1, processing_work1, treatment1,
        /// wr_enum_value to wr_enum_value3, product2) are meant to be read through the named
        /// aliases above. wr_enum_value4 has no alias in this class.
        /// </summary>
        public virtual account account { get; set; }

        public virtual article article { get; set; }

        public virtual ICollection<booking_product> booking_product { get; set; }

        public virtual contract contract { get; set; }

        public virtual contract_delivery contract_delivery { get; set; }

        public virtual contract_delivery contract_delivery1 { get; set; }

        public virtual ICollection<external_product> external_product { get; set; }

        public virtual grade grade { get; set; }

        public virtual invoice invoice { get; set; }

        public virtual invoice_row invoice_row { get; set; }

        public virtual ICollection<measurement_value> measurement_value { get; set; }

        public virtual packaging packaging { get; set; }

        public virtual ICollection<period_closure_product> period_closure_product { get; set; }

        public virtual ICollection<period_closure_product_piece> period_closure_product_piece { get; set; }

        public virtual processing_bench processing_bench { get; set; }

        public virtual processing_output processing_output { get; set; }

        public virtual processing_step processing_step { get; set; }

        public virtual processing_step processing_step1 { get; set; }

        public virtual ICollection<processing_treatment> processing_treatment { get; set; }

        public virtual processing_work processing_work { get; set; }

        public virtual processing_work processing_work1 { get; set; }

        public virtual ICollection<product_log> product_log { get; set; }

        public virtual ICollection<product_movement> product_movement { get; set; }

        /// <summary>
        /// Every quantity member reads product_piece, so it has to be loaded, or set on a new
        /// instance, before meters, volume, length or ppp are read.
        /// </summary>
        public virtual ICollection<product_piece> product_piece { get; set; }

        public virtual ICollection<product> product1 { get; set; }

        public virtual product product2 { get; set; }

        public virtual product_group product_group { get; set; }

        public virtual product_supply product_supply { get; set; }

        public virtual profile profile { get; set; }

        public virtual purchase_waybill purchase_waybill { get; set; }

        public virtual shipment shipment { get; set; }

        public virtual situation situation { get; set; }

        public virtual species species { get; set; }

        public virtual split_in split_in { get; set; }

        public virtual ICollection<product_tag> product_tag { get; set; }

        public virtual treatment treatment { get; set; }

        public virtual treatment treatment1 { get; set; }

        public virtual wr_enum_value wr_enum_value { get; set; }

        public virtual wr_enum_value wr_enum_value1 { get; set; }

        public virtual wr_enum_value wr_enum_value2 { get; set; }

        public virtual wr_enum_value wr_enum_value3 { get; set; }

        public virtual wr_enum_value wr_enum_value4 { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user { get; set; }

        public virtual wr_enum_value_user wr_enum_value_user1 { get; set; }

        public virtual wr_user wr_user { get; set; }

        public virtual ICollection<waybill_row> waybill_row { get; set; }
    }
}
