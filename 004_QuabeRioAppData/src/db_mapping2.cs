/*
 * Declares two data classes. contract_delivery_list_filled_purchase is a flat row of plain values
 * with no navigation properties, pairing many ids with their text (species_id with species,
 * grade_id with grade, customer_id with customer) and carrying needed, done, stock, shipped and
 * balance figures for packs, meters, square meters, pieces, volume and bundles. contract_expenses
 * is an entity with navigations to its contract and, optionally, to one goods row. The
 * DataAnnotations attributes state nullability and maximum string lengths for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Holds values already computed, including height2_fixed and the other *_fixed sizes that
    /// contract_goods derives on the fly; nothing here recalculates them, so they reflect whatever
    /// filled the row.
    /// </summary>
    public class contract_delivery_list_filled_purchase
    {
        [Required]
        public int id { get; set; }
        /// <summary>
        /// volume, volume2 and volume3 sit beside volume_coef, volume2_coef and volume3_coef
        /// further down; each is stored independently and no relation between them is enforced.
        /// </summary>
        public decimal? volume { get; set; }
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        /// <summary>
        /// Paired by name with volume, as meters is with meters_max and quantity with quantity_max;
        /// nothing here checks which of a pair is larger.
        /// </summary>
        public decimal? volume_max { get; set; }
        public DateTime? due { get; set; }
        public int? packs { get; set; }
        public int? ppp { get; set; }
        [StringLength(100)]
        public string buyers_ref { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        /// <summary>
        /// delivery_number, contract_goods_id and contract_id are required ints, so every row names
        /// its delivery, goods row and contract even without navigation properties to follow.
        /// </summary>
        [Required]
        public int delivery_number { get; set; }
        public int? pieces { get; set; }
        public int? bundle_size { get; set; }
        public decimal? meters { get; set; }
        public decimal? meters_max { get; set; }
        public int? packaging_id { get; set; }
        [StringLength(100)]
        public string packaging { get; set; }
        public string packaging_spec { get; set; }
        public decimal? square_meters { get; set; }
        public int? profile_id { get; set; }
        public int? profile_group_id { get; set; }
        public int? treatment_paint_id { get; set; }
        public int? treatment_paint_group_id { get; set; }
        public int? treatment_shape_id { get; set; }
        public int? treatment_impregnation_id { get; set; }
        public decimal? quantity { get; set; }
        public decimal? quantity_max { get; set; }
        public decimal? price { get; set; }
        /// <summary>
        /// Money fields are nullable except currency_id, so a row always names a currency even when
        /// price, total or margin are empty.
        /// </summary>
        [Required]
        public int currency_id { get; set; }
        [StringLength(100)]
        public string unit { get; set; }
        public decimal? rate { get; set; }
        public decimal? meter_price { get; set; }
        public decimal? total { get; set; }
        public decimal? total_norm { get; set; }
        public decimal? price_m3 { get; set; }
        public decimal? margin_anticipated_percentage { get; set; }
        public decimal? margin_anticipated { get; set; }
        public decimal? margin_anticipated_norm { get; set; }
        public string marking_comments { get; set; }
        public string marking_comments_production { get; set; }
        [Required]
        public bool finished { get; set; }
        [Required]
        public bool critical { get; set; }
        [Required]
        public bool currently_loading { get; set; }
        [Required]
        public int contract_goods_id { get; set; }
        [Required]
        public int contract_id { get; set; }
        /// <summary>
        /// StringLength only limits the length during validation; it does not trim a longer value.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }
        [StringLength(4000)]
        public string number_full_delivery { get; set; }
        [StringLength(4000)]
        public string contract_number { get; set; }
        [Required]
        public int row_number { get; set; }
        public int? species_id { get; set; }
        [StringLength(50)]
        public string species { get; set; }
        public int? cert_id { get; set; }
        [StringLength(100)]
        public string cert { get; set; }
        public decimal? pefc_percent { get; set; }
        public decimal? height { get; set; }
        public decimal? width { get; set; }
        public int? length_min { get; set; }
        public int? length { get; set; }
        public decimal? height2 { get; set; }
        public decimal? width2 { get; set; }
        public decimal? height3 { get; set; }
        public decimal? width3 { get; set; }
        public decimal? height2_fixed { get; set; }
        public decimal? width2_fixed { get; set; }
        public decimal? height3_fixed { get; set; }
        public decimal? width3_fixed { get; set; }
        public int? contract_type_id { get; set; }
        [Required]
        public DateTime sentdate { get; set; }
        public int? export_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public int? grade_id { get; set; }
        [StringLength(100)]
        public string grade { get; set; }
        public int? treatment_id { get; set; }
        [StringLength(100)]
        public string treatment { get; set; }
        public int? trader_id { get; set; }
        [StringLength(100)]
        public string order_number { get; set; }
        [StringLength(4000)]
        public string goods { get; set; }
        [StringLength(4000)]
        public string goods_sizes2 { get; set; }
        [StringLength(4000)]
        public string goods_sizes3 { get; set; }
        [StringLength(100)]
        public string article_base { get; set; }
        [StringLength(100)]
        public string article_der { get; set; }
        public int? article_group_id { get; set; }
        [StringLength(100)]
        public string article_group { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public string comment { get; set; }
        public string other_comment { get; set; }
        public string row_comment { get; set; }
        public string delivery_comment { get; set; }
        public string header_comment { get; set; }
        public int? destination_id { get; set; }
        [StringLength(100)]
        public string destination { get; set; }
        public int? account_id_port { get; set; }
        [StringLength(100)]
        public string port { get; set; }
        [Required]
        public int country_id { get; set; }
        [Required]
        public int customer_id { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets validation pass for an empty string while still rejecting null;
        /// direction below works the same way and is capped at eight characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }
        public int? supplier_id { get; set; }
        [StringLength(100)]
        public string supplier { get; set; }
        [StringLength(100)]
        public string account_other { get; set; }
        public int? agent_id { get; set; }
        [StringLength(100)]
        public string agent { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string direction { get; set; }
        /// <summary>
        /// Four required flags; the class does not make them exclusive, so any combination can be
        /// stored.
        /// </summary>
        [Required]
        public bool agency { get; set; }
        [Required]
        public bool sales { get; set; }
        [Required]
        public bool purchase { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword internal be used as a property name; the member itself
        /// is named internal.
        /// </summary>
        [Required]
        public bool @internal { get; set; }
        public int? status_id { get; set; }
        public decimal? volume_coef { get; set; }
        public decimal? volume2_coef { get; set; }
        public decimal? volume3_coef { get; set; }
        public int? article_id { get; set; }
        public int? article_base_id { get; set; }
        public int? article_type_id { get; set; }
        /// <summary>
        /// total_days and elapsed_days are both stored values; no ratio or difference is computed
        /// here.
        /// </summary>
        public decimal? total_days { get; set; }
        public decimal? elapsed_days { get; set; }
        public int? week { get; set; }
        public string material_spec { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        public DateTime? production_date { get; set; }
        public int? length_min2 { get; set; }
        public int? packs_needed { get; set; }
        public int? packs_balance { get; set; }
        /// <summary>
        /// For packs and square meters the done, stock and shipped counts are non-nullable and
        /// default to 0 on a new instance, while the others default to null; meters has only done
        /// and stock required, and pieces, volume and bundles are all nullable.
        /// </summary>
        [Required]
        public int packs_done { get; set; }
        [Required]
        public int packs_stock { get; set; }
        [Required]
        public int packs_shipped { get; set; }
        public int? packs_semi { get; set; }
        public int? packs_finished { get; set; }
        public int? packs_unpacked { get; set; }
        public decimal? meters_needed { get; set; }
        [Required]
        public decimal meters_done { get; set; }
        [Required]
        public decimal meters_stock { get; set; }
        public decimal? meters_shipped { get; set; }
        public decimal? meters_balance { get; set; }
        public int? meters_finished { get; set; }
        public int? meters_semi { get; set; }
        public int? meters_unpacked { get; set; }
        public decimal? square_meters_needed { get; set; }
        public decimal? square_meters_balance { get; set; }
        [Required]
        public decimal square_meters_done { get; set; }
        [Required]
        public decimal square_meters_stock { get; set; }
        [Required]
        public decimal square_meters_shipped { get; set; }
        public int? square_meters_finished { get; set; }
        public int? square_meters_semi { get; set; }
        public int? square_meters_unpacked { get; set; }
        public int? pieces_needed { get; set; }
        public int? pieces_done { get; set; }
        public int? pieces_stock { get; set; }
        public int? pieces_shipped { get; set; }
        public int? pieces_balance { get; set; }
        public int? pieces_finished { get; set; }
        public int? pieces_semi { get; set; }
        public int? pieces_unpacked { get; set; }
        public decimal? volume_needed { get; set; }
        public decimal? volume_done { get; set; }
        public decimal? volume_stock { get; set; }
        public decimal? volume_shipped { get; set; }
        public decimal? volume_balance { get; set; }
        public int? volume_finished { get; set; }
        public int? volume_semi { get; set; }
        public int? volume_unpacked { get; set; }
        public int? bundles { get; set; }
        public int? bundles_needed { get; set; }
        public int? bundles_done { get; set; }
        public int? bundles_stock { get; set; }
        public int? bundles_shipped { get; set; }
        public int? bundles_balance { get; set; }
        public int? bundles_finished { get; set; }
        public int? bundles_semi { get; set; }
        public int? bundles_unpacked { get; set; }
        /// <summary>
        /// active is a required flag kept apart from archived and finished; none is derived from
        /// another.
        /// </summary>
        [Required]
        public bool active { get; set; }
        [StringLength(30)]
        public string trader { get; set; }
        [StringLength(100)]
        public string payment_condition { get; set; }
        public decimal? total_needed { get; set; }
    }

    /// <summary>
    /// Expense line on a contract; contract_id is required, while a null contract_goods_id leaves
    /// the expense without a goods row.
    /// </summary>
    public class contract_expenses:IhaveId
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_id { get; set; }
        [Required]
        public int expenses_type_id { get; set; }
        /// <summary>
        /// Must not be null but may be empty, up to 50 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        public string name { get; set; }
        public int? expenses_basis_id { get; set; }
        /// <summary>
        /// price and total are stored separately and both required; the class does not derive total
        /// from price.
        /// </summary>
        [Required]
        public decimal price { get; set; }
        [Required]
        public decimal total { get; set; }
        /// <summary>
        /// to_invoice and add_to_invoice_total are independent flags; the class enforces no rule
        /// between them.
        /// </summary>
        [Required]
        public bool to_invoice { get; set; }
        public int? contract_goods_id { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public bool add_to_invoice_total { get; set; }
        public virtual contract contract { get; set; }
        public virtual contract_goods contract_goods { get; set; }
        /// <summary>
        /// Two navigations of the same type, told apart by suffix; the class does not say which of
        /// expenses_type_id or expenses_basis_id each follows.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
    }
}
