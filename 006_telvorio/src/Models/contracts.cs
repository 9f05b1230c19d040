/*
 * Four flat row models for grids and reports over contracts: one row per delivery, one per goods
 * line in a list, and two per-goods-line reports. The last report adds purchase-side meters and
 * date-range columns. The models hold data only, with no methods or shared state, so whatever
 * fills them assigns the properties and the grid reads them back. Measurement and count columns
 * carry the QuabeRio model attribute, whose NumberRounding sets the decimals shown; some columns
 * in the first report also set its ManualProperty flag. Nullable columns may arrive empty and must
 * be handled as null by any consumer.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using QuabeRio.AppData;
using telvorio.Models;
using T4MVCExtensions;

namespace telvorio.Models
{
    /// <summary>
    /// Grid row for purchase contract deliveries, joining the delivery with its contract, goods
    /// line, parties and progress counts. Each numeric column's QuabeRioModel attribute sets its
    /// display rounding: 3 decimals for volumes, 2 for meters, sizes, prices and coefficients, 0
    /// for counts, so a volume of 12.34567 shows as 12.346.
    /// </summary>
    public class contract_delivery_list_filled_purchaseGridViewModel
    {
        /// <summary>
        /// The id is non-nullable, so it always holds a value and reads as 0 if a filler never sets
        /// it.
        /// </summary>
        public int id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_max { get; set; }
        /// <summary>
        /// due is a nullable date, so an unset value is null rather than DateTime.MinValue, unlike
        /// sentdate further down.
        /// </summary>
        public Nullable<System.DateTime> due { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> ppp { get; set; }
        public string buyers_ref { get; set; }
        public string mark { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int delivery_number { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> meters { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> pieces { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> meters_max { get; set; }
        /// <summary>
        /// quantity and quantity_max round to 2 decimals like meters, not to 3 like volume. A value
        /// of 4.567 shows as 4.57 here, while the same number in a volume column shows as 4.567.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> quantity { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> quantity_max { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> square_meters { get; set; }
        /// <summary>
        /// packaging_id, species_id, cert_id and the other nullable ids sit beside a string column
        /// holding display text. The id may be null while the text is filled or empty, because
        /// nothing in this class ties the two together.
        /// </summary>
        public Nullable<int> packaging_id { get; set; }
        public string packaging { get; set; }
        public string packaging_spec { get; set; }
        /// <summary>
        /// currency_id is non-nullable while price, meter_price and price_m3 are nullable decimals.
        /// A row therefore always carries a currency id value (0 if unset) even when no price is
        /// set.
        /// </summary>
        public int currency_id { get; set; }
        public string unit { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> total_norm { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> total_needed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> meter_price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> price_m3 { get; set; }
        /// <summary>
        /// volume2 and volume3 sit beside the height2/width2 and height3/width3 size sets and the
        /// volume2_coef and volume3_coef columns. Every volume column shares the 3-decimal
        /// rounding, while sizes and coefficients use 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume3 { get; set; }
        public string marking_comments { get; set; }
        public string marking_comments_production { get; set; }
        public bool finished { get; set; }
        public bool critical { get; set; }
        public bool currently_loading { get; set; }
        public int contract_goods_id { get; set; }
        public int contract_id { get; set; }
        public string number_full { get; set; }
        public string number_full_delivery { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int row_number { get; set; }
        public Nullable<int> species_id { get; set; }
        public string species { get; set; }
        public Nullable<int> cert_id { get; set; }
        public string cert { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width3 { get; set; }
        /// <summary>
        /// The _fixed size variants have the same type and rounding as the plain height2, width2,
        /// height3 and width3 columns. Both sets are kept, so a consumer must pick the one it
        /// needs.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height2_fixed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width2_fixed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height3_fixed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width3_fixed { get; set; }
        public Nullable<int> contract_type_id { get; set; }
        public string contract_number { get; set; }
        /// <summary>
        /// sentdate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null. A check for a missing date must compare against that value, not against null.
        /// </summary>
        public System.DateTime sentdate { get; set; }
        public Nullable<int> export_id { get; set; }
        public bool archived { get; set; }
        public Nullable<int> grade_id { get; set; }
        public string grade { get; set; }
        public Nullable<int> treatment_id { get; set; }
        public Nullable<int> profile_id { get; set; }
        public string treatment { get; set; }
        public Nullable<int> trader_id { get; set; }
        public string order_number { get; set; }
        public string goods { get; set; }
        public string goods_sizes2 { get; set; }
        public string goods_sizes3 { get; set; }
        public string article_base { get; set; }
        public string article_der { get; set; }
        public string comment { get; set; }
        public string other_comment { get; set; }
        public string row_comment { get; set; }
        public string delivery_comment { get; set; }
        public string header_comment { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public Nullable<int> destination_id { get; set; }
        public string article_group { get; set; }
        public string destination { get; set; }
        public Nullable<int> account_id_port { get; set; }
        public string port { get; set; }
        public int country_id { get; set; }
        public int customer_id { get; set; }
        public string customer { get; set; }
        public Nullable<int> supplier_id { get; set; }
        public string supplier { get; set; }
        public string account_other { get; set; }
        public Nullable<int> agent_id { get; set; }
        public string agent { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> profile_group_id { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }
        /// <summary>
        /// direction is a string while agency, sales, purchase and internal are separate booleans.
        /// Nothing in this class keeps them consistent with each other, so each is read on its own.
        /// </summary>
        public string direction { get; set; }
        public bool agency { get; set; }
        public bool sales { get; set; }
        public bool purchase { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword internal serve as an identifier; the property's name,
        /// as seen through reflection or serialization, is plain "internal".
        /// </summary>
        public bool @internal { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> volume_coef { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> volume2_coef { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> volume3_coef { get; set; }
        public Nullable<int> article_id { get; set; }
        public Nullable<int> article_base_id { get; set; }
        public Nullable<int> article_type_id { get; set; }
        /// <summary>
        /// total_days and elapsed_days are decimals rounded to 2, so a span of 3.456 days shows as
        /// 3.46.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> total_days { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> elapsed_days { get; set; }

        public string material_spec { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        /// <summary>
        /// production_date uses the DateTime? shorthand, which is the same type as the
        /// Nullable&lt;DateTime&gt; used for due.
        /// </summary>
        public System.DateTime? production_date { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length_min2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs_needed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs_semi { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> meters_needed { get; set; }
        /// <summary>
        /// packs_done, packs_stock and packs_shipped are plain ints that read as 0 when unset,
        /// while packs_needed, packs_balance, packs_semi and packs_finished are nullable. A total
        /// over these columns must handle the nullable ones separately, since in C# adding an int
        /// to a null int? gives null.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int packs_done { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int packs_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int packs_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs_finished { get; set; }
        /// <summary>
        /// meters_done and meters_stock are plain decimals, but meters_shipped and meters_balance
        /// are nullable, the same split as the pack counts.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal meters_done { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal meters_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> meters_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> week { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> meters_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> meters_finished { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> meters_semi { get; set; }
        /// <summary>
        /// The volume progress columns repeat the needed, done, stock, shipped and balance set used
        /// for packs and meters, each with 3-decimal rounding.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_needed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_done { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<int> volume_finished { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<int> volume_semi { get; set; }
        public bool active { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> square_meters_needed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> square_meters_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> square_meters_semi { get; set; }
        /// <summary>
        /// square_meters_done, _stock and _shipped are non-nullable decimals while _needed and
        /// _balance are nullable, matching the pattern of the meter columns.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal square_meters_done { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal square_meters_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal square_meters_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> square_meters_finished { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_needed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_done { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_finished { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<int> pieces_semi { get; set; }
        /// <summary>
        /// The bundle progress columns are all nullable ints with rounding 0. This differs from
        /// packs, where done, stock and shipped cannot be null.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_needed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_done { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_finished { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> bundles_semi { get; set; }
        /// <summary>
        /// trader holds display text beside the nullable trader_id above, with nothing here linking
        /// the two values.
        /// </summary>
        public string trader { get; set; }
        public string payment_condition { get; set; }
    }

    /// <summary>
    /// Row for a goods-line list, carrying each goods line's contract number, parties, destination
    /// and sizes, but no volumes, quantities or progress counts. Only row_number and the size
    /// columns carry the rounding attribute.
    /// </summary>
    public class contract_goods_listGridViewModel
    {
        public int id { get; set; }
        public int contract_id { get; set; }
        public string number_full { get; set; }
        public int customer_id { get; set; }
        public string direction { get; set; }
        public string customer { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int row_number { get; set; }
        public string article_base { get; set; }
        public string article_der { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public string article_group { get; set; }
        public string species { get; set; }
        public Nullable<int> species_id { get; set; }
        public string grade { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length { get; set; }
        public Nullable<int> cert_id { get; set; }
        public string cert { get; set; }
        public string treatment { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width2 { get; set; }
        public bool archived { get; set; }
        public Nullable<int> contract_type_id { get; set; }
        public Nullable<int> supplier_id { get; set; }
        public string supplier { get; set; }
        public string agent { get; set; }
        public Nullable<int> agent_id { get; set; }
        public System.DateTime sentdate { get; set; }
        public string comment { get; set; }
        public Nullable<int> export_id { get; set; }
        public Nullable<int> destination_id { get; set; }
        public Nullable<int> trader_id { get; set; }
        public string row_comment { get; set; }
        public Nullable<int> account_id_port { get; set; }
        public string destination { get; set; }
        /// <summary>
        /// destination_id_seller and destination_seller form a second destination pair beside
        /// destination_id and destination. This is the only class in the file that carries them.
        /// </summary>
        public Nullable<int> destination_id_seller { get; set; }
        public string destination_seller { get; set; }
        public int country_id { get; set; }
        public string port { get; set; }
        public bool agency { get; set; }
    }

    /// <summary>
    /// Report row per goods line with ordered, shipped, stock and balance figures for each of the
    /// three volume sets, plus an invoice count and the latest invoice-or-start date. Only the
    /// columns with the attribute are rounded; ids such as contract_id and account_id carry none.
    /// </summary>
    public class contract_goods_reportGridViewModel
    {
        public int id { get; set; }
        public int contract_id { get; set; }
        public string contract { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int row_number { get; set; }
        public string account { get; set; }
        public string supplier { get; set; }
        public string direction { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length { get; set; }
        /// <summary>
        /// ManualProperty is set on the volume and volume3 columns of each group but not on volume2
        /// or its shipped, stock and balance columns. The same split recurs through this report, so
        /// a change to one family should be checked against the others.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume3 { get; set; }
        public string treatment { get; set; }
        public string cert { get; set; }
        /// <summary>
        /// invoices is a nullable count rounded to 0, so it can be empty as well as zero.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> invoices { get; set; }
        public string status_to_customer { get; set; }
        public int account_id { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public string article_group { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume3_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume3_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public Nullable<decimal> volume3_balance { get; set; }
        /// <summary>
        /// last_invoice_or_start is nullable, so a row may carry neither an invoice date nor a
        /// start date.
        /// </summary>
        public System.DateTime? last_invoice_or_start { get; set; }
        public bool archived { get; set; }
    }

    /// <summary>
    /// Purchase-side report row per goods line. It adds meters beside the volumes, and from_date,
    /// to_date and last_invoice_date beside last_invoice_or_start. No column in this class sets
    /// ManualProperty.
    /// </summary>
    public class contract_goods_report_purchaseGridViewModel
    {
        public int id { get; set; }
        public int contract_id { get; set; }
        public string contract { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int row_number { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public string article_group { get; set; }
        public string treatment { get; set; }
        public string cert { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> invoices { get; set; }
        public string status_to_customer { get; set; }
        public int account_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume3 { get; set; }
        /// <summary>
        /// Meters columns here round to 3 decimals, whereas the delivery row rounds meters to 2. A
        /// value of 10.1256 therefore shows as 10.126 here and 10.13 in the delivery grid.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> meters { get; set; }

        /// <summary>
        /// Each measure has its shipped, balance and stock columns grouped in that order, all
        /// nullable and rounded to 3 decimals.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> meters_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> meters_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> meters_stock { get; set; }

        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_stock { get; set; }

        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_stock { get; set; }

        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume3_shipped { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume3_balance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume3_stock { get; set; }

        /// <summary>
        /// from_date and to_date are nullable dates, so either end of a row's date range may be
        /// missing.
        /// </summary>
        public Nullable<System.DateTime> from_date { get; set; }
        public Nullable<System.DateTime> to_date { get; set; }
        public Nullable<System.DateTime> last_invoice_date { get; set; }
        public Nullable<System.DateTime> last_invoice_or_start { get; set; }
        public string account { get; set; }
        public string supplier { get; set; }
        public string direction { get; set; }

        /// <summary>
        /// archived is a plain bool, false unless set, as in the other report row.
        /// </summary>
        public bool archived { get; set; }
    }
}
