/*
 * Describes one goods row of a contract as a flat set of auto-properties with no methods or
 * behaviour of its own. Many lookups appear as a nullable id paired with a string of the same
 * stem, such as species_id and species, and nothing in the type keeps such a pair consistent. The
 * data annotations only take effect when something runs validation over an instance, for example
 * System.ComponentModel.DataAnnotations.Validator. Setting a property never checks them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_goods_list
    {
        /// <summary>
        /// [Required] on a non-nullable int never fails validation, since the value cannot be null.
        /// An unset id reads 0 rather than missing, and the same holds for contract_id, row_number,
        /// customer_id, country_id and currency_id.
        /// </summary>
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_id { get; set; }
        [Required]
        public int row_number { get; set; }
        [StringLength(100)]
        public string article_base { get; set; }
        [StringLength(100)]
        public string article_der { get; set; }
        /// <summary>
        /// The id and the name are stored separately, so changing article_group_id leaves
        /// article_group as it was.
        /// </summary>
        public int? article_group_id { get; set; }
        [StringLength(100)]
        public string article_group { get; set; }
        /// <summary>
        /// No annotation limits ppp. Null means no value was set, which is distinct from 0.
        /// </summary>
        public int? ppp { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public int? species_id { get; set; }
        [StringLength(50)]
        public string species { get; set; }
        public int? grade_id { get; set; }
        [StringLength(100)]
        public string grade { get; set; }
        public int? treatment_id { get; set; }
        [StringLength(100)]
        public string treatment { get; set; }
        public int? cert_id { get; set; }
        [StringLength(100)]
        public string cert { get; set; }
        /// <summary>
        /// Being decimal?, an absent percentage stays null. No range such as 0 to 100 is enforced
        /// here.
        /// </summary>
        public decimal? pefc_percent { get; set; }
        /// <summary>
        /// The size values come in three sets: height/width, height2/width2 and height3/width3.
        /// Only sets 2 and 3 have _fixed variants, and nothing here derives one set from another.
        /// </summary>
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
        public int? price_basis_id { get; set; }
        /// <summary>
        /// StringLength(4000) rejects a 4001-character value under validation. Null passes, because
        /// StringLength ignores null.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }
        [StringLength(100)]
        public string order_number { get; set; }
        [StringLength(4000)]
        public string number_full_row { get; set; }
        /// <summary>
        /// The limit here is 103 rather than the 100 used by order_number, so a 104-character value
        /// fails.
        /// </summary>
        [StringLength(103)]
        public string order_number_brackets { get; set; }
        public int? contract_type_id { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which Required accepts, so an unset sentdate
        /// still passes validation.
        /// </summary>
        [Required]
        public DateTime sentdate { get; set; }
        public int? export_id { get; set; }
        public int? trader_id { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// Neither comment nor row_comment has a StringLength, so validation puts no cap on their
        /// length.
        /// </summary>
        public string comment { get; set; }
        public string row_comment { get; set; }
        [Required]
        public int customer_id { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true lets "" pass while null still fails. A 101-character customer
        /// fails StringLength.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }
        public int? supplier_id { get; set; }
        [StringLength(100)]
        public string supplier { get; set; }
        public int? agent_id { get; set; }
        [StringLength(100)]
        public string agent { get; set; }
        public int? destination_id { get; set; }
        [StringLength(100)]
        public string destination { get; set; }
        public int? destination_id_seller { get; set; }
        [StringLength(100)]
        public string destination_seller { get; set; }
        public int? account_id_port { get; set; }
        [StringLength(100)]
        public string port { get; set; }
        /// <summary>
        /// Unlike most ids here, country_id is a required non-nullable int, so a row given no
        /// country carries 0.
        /// </summary>
        [Required]
        public int country_id { get; set; }
        public int? profile_id { get; set; }
        public int? profile_group_id { get; set; }
        public int? treatment_impregnation_id { get; set; }
        public int? treatment_paint_id { get; set; }
        public int? treatment_paint_group_id { get; set; }
        public int? treatment_shape_id { get; set; }
        [StringLength(100)]
        public string unit { get; set; }
        public decimal? rate { get; set; }
        [Required]
        public int currency_id { get; set; }
        /// <summary>
        /// direction is capped at 8 characters. With AllowEmptyStrings, "" is valid but null is
        /// not.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string direction { get; set; }
        /// <summary>
        /// These four flags are plain bools, so an unset one reads false. Nothing here stops more
        /// than one of them being true at once.
        /// </summary>
        [Required]
        public bool agency { get; set; }
        [Required]
        public bool sales { get; set; }
        [Required]
        public bool purchase { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword internal serve as the property name. Reflection and
        /// serializers still see the name internal.
        /// </summary>
        [Required]
        public bool @internal { get; set; }
        public int? status_id { get; set; }
        /// <summary>
        /// Nothing in this type applies the three coefficients; they are stored values only.
        /// </summary>
        public decimal? volume_coef { get; set; }
        public decimal? volume2_coef { get; set; }
        public decimal? volume3_coef { get; set; }
        /// <summary>
        /// wood is capped at 151 characters and treat_all at 76, so a value one character longer
        /// fails validation.
        /// </summary>
        [StringLength(151)]
        public string wood { get; set; }
        [StringLength(76)]
        public string treat_all { get; set; }
        [StringLength(4000)]
        public string sizes_full { get; set; }
        [StringLength(4000)]
        public string sizes2_full { get; set; }
        [StringLength(4000)]
        public string sizes3_full { get; set; }
        public int? article_id { get; set; }
        public int? article_base_id { get; set; }
        public int? article_type_id { get; set; }
        public string material_spec { get; set; }
        public int? packaging_id { get; set; }
        [StringLength(100)]
        public string packaging { get; set; }
        public string packaging_spec { get; set; }
        public string tolerances { get; set; }
        public string quality { get; set; }
        [StringLength(100)]
        public string profile { get; set; }
        public decimal? margin_anticipated_percentage { get; set; }
        public int? bundle_size { get; set; }
        /// <summary>
        /// goods, goods_sizes2 and goods_sizes3 share the 4000-character limit of the sizes*_full
        /// fields.
        /// </summary>
        [StringLength(4000)]
        public string goods { get; set; }
        [StringLength(4000)]
        public string goods_sizes2 { get; set; }
        [StringLength(4000)]
        public string goods_sizes3 { get; set; }
    }
}
