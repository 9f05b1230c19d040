/*
 * Declares two flat record types for a contract delivery row. The first holds contract, goods,
 * sizing, party, pricing and status columns. The second repeats every one of those columns and
 * adds per-unit progress figures. Validation exists only as DataAnnotations attributes, so it
 * applies only when a validator or model binder inspects the object; the setters accept any value.
 * Apart from the stored values, each class has one read-only computed property: a display label
 * built from the row and delivery numbers, and a flag built from the finished state and the packs
 * still needed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Web;
using System.Web.UI.WebControls;
namespace QuabeRio.AppData
{
    /// <summary>
    /// One delivery row of a contract, carrying both foreign ids and their display names side by
    /// side. No name is looked up from its id here, so the two can disagree if a caller sets only
    /// one.
    /// </summary>
    public class contract_delivery_list
    {
        /// <summary>
        /// [Required] on a non-nullable value type never fails, because the property always holds a
        /// value; an unset id of 0 still passes validation.
        /// </summary>
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_id { get; set; }
        /// <summary>
        /// StringLength(4000) only bounds the maximum; null and empty strings pass, and an
        /// over-long value is reported by validation rather than cut short by the property.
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
        /// Nullable id with a separate name column: null means no species is set, and the species
        /// string is not cleared or filled when the id changes.
        /// </summary>
        public int? species_id { get; set; }
        [StringLength(50)]
        public string species { get; set; }
        public int? cert_id { get; set; }
        [StringLength(100)]
        public string cert { get; set; }
        /// <summary>
        /// The nullable decimals distinguish "not set" from zero; any arithmetic a caller does on
        /// them with C# lifted operators yields null if either side is null.
        /// </summary>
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
        /// <summary>
        /// Being a non-nullable DateTime, an unassigned sentdate is DateTime.MinValue, and
        /// [Required] still lets that through.
        /// </summary>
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

        /// <summary>
        /// These comment strings carry no StringLength, so validation puts no upper limit on them.
        /// </summary>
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
        /// AllowEmptyStrings = true makes only null fail here; an empty or whitespace customer name
        /// is accepted.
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
        /// <summary>
        /// Same rule as customer, plus a cap of 8 characters; a 9-character direction fails
        /// validation.
        /// </summary>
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
        /// The @ prefix lets the C# keyword internal be used as a property name; reflection and
        /// binding see it as "internal".
        /// </summary>
        [Required]
        public bool @internal { get; set; }

        public int? status_id { get; set; }

        /// <summary>
        /// The volume columns and their coefficients are plain stored values; nothing in this class
        /// multiplies or sums them.
        /// </summary>
        public decimal? volume { get; set; }
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        public decimal? volume_max { get; set; }
        public decimal? volume_coef { get; set; }
        public decimal? volume2_coef { get; set; }
        public decimal? volume3_coef { get; set; }
        public int? article_id { get; set; }
        public int? article_base_id { get; set; }
        public int? article_type_id { get; set; }
        public decimal? total_days { get; set; }
        public decimal? elapsed_days { get; set; }
        public int? week { get; set; }
        public string material_spec { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        /// <summary>
        /// Nullable, so a row can have no due date at all, unlike sentdate.
        /// </summary>
        public DateTime? due { get; set; }
        public int? packs { get; set; }
        public int? ppp { get; set; }


        [StringLength(100)]
        public string buyers_ref { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        /// <summary>
        /// Together with row_number, this is the numeric part of the good_del_mark label.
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
        /// <summary>
        /// quantity and quantity_max are independent nullable values; no rule here keeps quantity
        /// at or below quantity_max.
        /// </summary>
        public decimal? quantity { get; set; }
        public decimal? quantity_max { get; set; }
        public decimal? price { get; set; }
        /// <summary>
        /// As with the other required ints, a currency_id of 0 passes [Required].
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
        public DateTime? production_date { get; set; }

        /// <summary>
        /// Read-only label combining the row number, the delivery number and the mark. It has no
        /// setter, so it always reflects the current field values and cannot be assigned.
        /// </summary>
        public string good_del_mark
        { 
            get 
            {
                // An id of 0 yields an empty label. Otherwise, for row_number 3, delivery_number 2
                // and mark "A1", the result is "R:3 | D:2 A1". A null mark is concatenated as
                // empty text, giving "R:3 | D:2 " with a trailing space.
                if (id == 0)
                    return "";
                else
                    return "R:"+row_number.ToString() + " | D:" + delivery_number.ToString() + " " + mark;
            }
        }



    }


    /// <summary>
    /// Wider version of the delivery row that adds progress figures per unit. It does not derive
    /// from contract_delivery_list, so a change to a shared column has to be made in both classes,
    /// and good_del_mark exists only in the other one.
    /// </summary>
    public class contract_delivery_list_filled
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_id { get; set; }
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


        [Required]
        public bool agency { get; set; }
        [Required]
        public bool sales { get; set; }
        [Required]
        public bool purchase { get; set; }
        [Required]
        public bool @internal { get; set; }

        public int? status_id { get; set; }

        public decimal? volume { get; set; }
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        public decimal? volume_max { get; set; }
        public decimal? volume_coef { get; set; }
        public decimal? volume2_coef { get; set; }
        public decimal? volume3_coef { get; set; }
        public int? article_id { get; set; }
        public int? article_base_id { get; set; }
        public int? article_type_id { get; set; }
        public decimal? total_days { get; set; }
        public decimal? elapsed_days { get; set; }
        public int? week { get; set; }
        public string material_spec { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        public DateTime? due { get; set; }
        public int? packs { get; set; }
        public int? ppp { get; set; }


        [StringLength(100)]
        public string buyers_ref { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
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
        public DateTime? production_date { get; set; }


        /// <summary>
        /// Present only in this class; the other delivery row type has length_min but no
        /// length_min2.
        /// </summary>
        public int? length_min2 { get; set; }

        /// <summary>
        /// Pack counts by stage. This class only stores them and does not compute or check any of
        /// them, so packs_balance need not equal any combination of the other figures.
        /// </summary>
        public int? packs_needed { get; set; }
        public int? packs_done { get; set; }
        public int? packs_stock { get; set; }
        public int? packs_shipped { get; set; }
        public int? packs_balance { get; set; }

        /// <summary>
        /// Counts split by finishing state, also stored as assigned with no check that they add up
        /// to any total above.
        /// </summary>
        public int? packs_finished { get; set; }
        public int? packs_semi { get; set; }
        public int? packs_unpacked { get; set; }




        /// <summary>
        /// Same needed/done/stock/shipped/balance and finished/semi/unpacked layout as the packs,
        /// in meters as nullable decimals.
        /// </summary>
        public decimal? meters_needed { get; set; }
        public decimal? meters_done { get; set; }
        public decimal? meters_stock { get; set; }
        public decimal? meters_shipped { get; set; }
        public decimal? meters_balance { get; set; }

        public decimal? meters_finished { get; set; }
        public decimal? meters_semi { get; set; }
        public decimal? meters_unpacked { get; set; }



        /// <summary>
        /// Square-meter version of the same progress set, again stored without derivation.
        /// </summary>
        public decimal? square_meters_needed { get; set; }
        public decimal? square_meters_done { get; set; }
        public decimal? square_meters_stock { get; set; }
        public decimal? square_meters_shipped { get; set; }
        public decimal? square_meters_balance { get; set; }

        public decimal? square_meters_finished { get; set; }
        public decimal? square_meters_semi { get; set; }
        public decimal? square_meters_unpacked { get; set; }




        /// <summary>
        /// Piece counts in the same layout; these are ints, so fractional values cannot be held
        /// here, unlike meters or volume.
        /// </summary>
        public int? pieces_needed { get; set; }
        public int? pieces_done { get; set; }
        public int? pieces_stock { get; set; }
        public int? pieces_shipped { get; set; }
        public int? pieces_balance { get; set; }

        public int? pieces_finished { get; set; }
        public int? pieces_semi { get; set; }
        public int? pieces_unpacked { get; set; }



        /// <summary>
        /// Volume version of the progress set, as nullable decimals.
        /// </summary>
        public decimal? volume_needed { get; set; }
        public decimal? volume_done { get; set; }
        public decimal? volume_stock { get; set; }
        public decimal? volume_shipped { get; set; }
        public decimal? volume_balance { get; set; }

        public decimal? volume_finished { get; set; }
        public decimal? volume_semi { get; set; }
        public decimal? volume_unpacked { get; set; }

        /// <summary>
        /// bundles is the only unit with an extra plain count besides the progress set; it is
        /// separate from bundle_size.
        /// </summary>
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
        /// Stored flag that is independent of the computed active_m below; setting one does not
        /// change the other.
        /// </summary>
        [Required]
        public bool active { get; set; }

        /// <summary>
        /// Limited to 30 characters, shorter than the 100 allowed for the other party names such as
        /// customer or agent.
        /// </summary>
        [StringLength(30)]
        public string trader { get; set; }
        [StringLength(100)]
        public string payment_condition { get; set; }

        /// <summary>
        /// A single nullable figure with no matching done or balance column in this class.
        /// </summary>
        public decimal? total_needed { get; set; }

        /// <summary>
        /// Read-only flag derived from finished and packs_needed. It has no setter and is
        /// recalculated on every read.
        /// </summary>
        public bool active_m
        {
            get
            {
                // A finished row is always false. For an unfinished row, packs_needed 0 or -2
                // gives true and 5 gives false. A null packs_needed also gives false, because a
                // lifted comparison with null evaluates to false.
                if (!finished)
                    return packs_needed <= 0 ? true : false;
                else
                    return false;
            }
        }



    }
}
