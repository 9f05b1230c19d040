/*
 * Holds one delivery as a flat record, carrying its own amounts and flags alongside values from
 * its goods row, contract header, parties and article, plus totals, margins and delivery progress.
 * It has no methods, navigation properties or interfaces, so nothing is derived or loaded on
 * access and each value is whatever was assigned. The data annotations mark the required members
 * and the maximum string lengths that validation checks.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_delivery_filled_roundwood
    {
        /// <summary>
        /// Required here and on the other non-nullable ints, bools and DateTime members never
        /// fails, since those can't be null; it only has an effect on the string members.
        /// </summary>
        [Required]
        public int id { get; set; }
        public decimal? volume { get; set; }
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        public decimal? volume_max { get; set; }
        public System.DateTime? due { get; set; }
        public int? packs { get; set; }
        public int? ppp { get; set; }
        /// <summary>
        /// Most text members are capped at 100 characters, the same limit contract_delivery puts on
        /// buyers_ref and mark; species is capped at 50.
        /// </summary>
        [StringLength(100)]
        public string buyers_ref { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        [Required]
        public int delivery_number { get; set; }
        public int? pieces { get; set; }
        public int? bundle_size { get; set; }
        /// <summary>
        /// meters, pieces and square_meters share names with the fields contract_delivery's
        /// QuantityByBasis reads, but here nothing computes pieces from meters.
        /// </summary>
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
        /// The number and goods text members allow up to 4000 characters, far more than the 100
        /// used for names, so long strings pass validation.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }
        [StringLength(4000)]
        public string number_full_delivery { get; set; }
        [StringLength(4000)]
        public string contract_number { get; set; }
        [Required]
        public int row_number { get; set; }
        /// <summary>
        /// Most references come as an id paired with a text member, e.g. species_id and species, or
        /// cert_id and cert, and nothing here keeps a pair consistent.
        /// </summary>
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
        /// <summary>
        /// The *_fixed sizes sit beside height2, width2, height3 and width3 as separate nullable
        /// values, with no rule linking them.
        /// </summary>
        public decimal? height2_fixed { get; set; }
        public decimal? width2_fixed { get; set; }
        public decimal? height3_fixed { get; set; }
        public decimal? width3_fixed { get; set; }
        public int? contract_type_id { get; set; }
        [Required]
        public System.DateTime sentdate { get; set; }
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
        /// <summary>
        /// AllowEmptyStrings lets an empty customer pass Required while a null one fails. direction
        /// below works the same way and is limited to 8 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }
        [Required]
        public int customer_id { get; set; }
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
        [Required]
        public bool agency { get; set; }
        [Required]
        public bool sales { get; set; }
        [Required]
        public bool purchase { get; set; }
        /// <summary>
        /// The @ prefix lets the keyword internal serve as the property name, so reflection and
        /// serializers see it as internal.
        /// </summary>
        [Required]
        public bool @internal { get; set; }
        public int? status_id { get; set; }
        /// <summary>
        /// The three coefficients pair with volume, volume2 and volume3 by name only; nothing in
        /// this class applies them.
        /// </summary>
        public decimal? volume_coef { get; set; }
        public decimal? volume2_coef { get; set; }
        public decimal? volume3_coef { get; set; }
        public int? article_id { get; set; }
        public int? article_base_id { get; set; }
        public int? article_type_id { get; set; }
        /// <summary>
        /// The day counts, week and the delivered and expected figures are plain nullable members,
        /// so null means not supplied rather than zero.
        /// </summary>
        public decimal? total_days { get; set; }
        public decimal? elapsed_days { get; set; }
        public int? week { get; set; }
        public string material_spec { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        public System.DateTime? production_date { get; set; }
        public decimal? volume_delivered { get; set; }
        public decimal? percent_delivered { get; set; }
        public decimal? percent_expected { get; set; }
        public decimal? volume_expected { get; set; }
    }
}
