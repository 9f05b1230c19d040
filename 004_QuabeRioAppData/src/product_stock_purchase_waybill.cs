/*
 * Holds one record of stock data as public auto-properties with no behavior, in the same shape as
 * product_stock_piece: each property from id through wr_modified has the same name, type and
 * attributes in both classes, and only editing both keeps them matched. The classes differ only
 * after wr_modified, where this one has no volume_piece_sales or pack_price_piece, makes
 * running_meters_piece a required decimal and lets filter_id be null. Its DataAnnotations rules
 * act only when a caller runs validation: Required rejects null and, unless AllowEmptyStrings is
 * set, empty or whitespace strings, and StringLength caps length but accepts null.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class product_stock_purchase_waybill
    {
        /// <summary>
        /// id is a non-nullable int, so its Required attribute is met by any value, 0 included.
        /// </summary>
        [Required]
        public int id  { get; set; }
        [StringLength(47)]
        public string number  { get; set; }
        /// <summary>
        /// number_legacy is capped one character above number, 48 against 47; a string of exactly
        /// 48 passes here and would fail the number rule.
        /// </summary>
        [StringLength(48)]
        public string number_legacy  { get; set; }
        [Required]
        public int species_id  { get; set; }
        [StringLength(50)]
        public string species  { get; set; }
        /// <summary>
        /// grade_id and grade are set separately; nothing here checks that a non-null id comes with
        /// a matching string, or the reverse.
        /// </summary>
        public Nullable<int> grade_id  { get; set; }
        [StringLength(100)]
        public string grade  { get; set; }
        public Nullable<int> glue_id  { get; set; }
        public Nullable<int> sawing_pattern_id  { get; set; }
        public Nullable<int> processing_partition_id  { get; set; }
        [StringLength(100)]
        public string processing_partition  { get; set; }
        [Required]
        public decimal height  { get; set; }
        [Required]
        public decimal width  { get; set; }
        [Required]
        public decimal height_purchase  { get; set; }
        [Required]
        public decimal width_purchase  { get; set; }
        public Nullable<decimal> height_undersize  { get; set; }
        public Nullable<decimal> width_undersize  { get; set; }
        [Required]
        public int length  { get; set; }
        /// <summary>
        /// length_mix_id and mix may both be null while lengths below is a required int, so an
        /// entry with no mix still carries a lengths count, 0 by default.
        /// </summary>
        public Nullable<int> length_mix_id  { get; set; }
        [StringLength(100)]
        public string mix  { get; set; }
        [Required]
        public int lengths  { get; set; }
        public Nullable<int> length_min  { get; set; }
        public Nullable<int> length_max  { get; set; }
        /// <summary>
        /// ppp, volume and volume_purchase are required value types; a row whose volume was never
        /// set reads 0 and passes validation.
        /// </summary>
        [Required]
        public int ppp  { get; set; }
        [Required]
        public decimal volume  { get; set; }
        [Required]
        public decimal volume_purchase  { get; set; }
        [StringLength(100)]
        public string mark  { get; set; }
        public Nullable<int> owner_id  { get; set; }
        [StringLength(100)]
        public string owner  { get; set; }
        [Required]
        public bool own  { get; set; }
        [Required]
        public int stock_id  { get; set; }
        [StringLength(100)]
        public string stock  { get; set; }
        public Nullable<int> hall_id  { get; set; }
        [StringLength(100)]
        public string hall  { get; set; }
        public Nullable<int> location_id  { get; set; }
        [Required]
        public bool delivery_mismatched  { get; set; }
        [Required]
        public bool present  { get; set; }
        [Required]
        public bool done  { get; set; }
        [StringLength(1000)]
        public string comment  { get; set; }
        /// <summary>
        /// contract_id and contract_delivery_id are nullable ids beside two strings capped at 4000
        /// characters, the widest limit applied in this class.
        /// </summary>
        public Nullable<int> contract_id  { get; set; }
        public Nullable<int> contract_delivery_id  { get; set; }
        [StringLength(4000)]
        public string contract  { get; set; }
        [StringLength(4000)]
        public string contract_delivery  { get; set; }
        /// <summary>
        /// isok is the one nullable bool among the flags, so code reading it has to treat null
        /// apart from false, for example with isok == true.
        /// </summary>
        public Nullable<bool> isok  { get; set; }
        public Nullable<int> row  { get; set; }
        public Nullable<int> delivery  { get; set; }
        public Nullable<int> customer_id  { get; set; }
        [StringLength(100)]
        public string customer  { get; set; }
        public Nullable<int> product_group_id  { get; set; }
        [StringLength(100)]
        public string product_group  { get; set; }
        public Nullable<int> product_supply_id  { get; set; }
        [StringLength(50)]
        public string product_supply  { get; set; }
        /// <summary>
        /// wrote_off, kd, h5630, ht5630, tanalith and creol are plain bools; Required adds no check
        /// on them, and each is false until set.
        /// </summary>
        [Required]
        public bool wrote_off  { get; set; }
        [Required]
        public bool kd  { get; set; }
        [Required]
        public bool h5630  { get; set; }
        [Required]
        public bool ht5630  { get; set; }
        [Required]
        public bool tanalith  { get; set; }
        [Required]
        public bool creol  { get; set; }
        [StringLength(210)]
        public string other  { get; set; }
        public Nullable<int> cert_id  { get; set; }
        [StringLength(4000)]
        public string cert  { get; set; }
        [Required]
        public bool bron  { get; set; }
        /// <summary>
        /// The price members are all nullable decimals with no relation enforced among them;
        /// summing pack_price and pack_treatment_all yields null if either is null.
        /// </summary>
        public Nullable<decimal> base_price  { get; set; }
        public Nullable<decimal> price  { get; set; }
        public Nullable<decimal> net_base_price  { get; set; }
        public Nullable<decimal> pack_base_price  { get; set; }
        public Nullable<decimal> base_price_change  { get; set; }
        public Nullable<decimal> pack_price_change  { get; set; }
        public Nullable<decimal> net_price  { get; set; }
        public Nullable<decimal> pack_price  { get; set; }
        public Nullable<decimal> pack_treatment_previous  { get; set; }
        public Nullable<decimal> price_previous_tr_c  { get; set; }
        public Nullable<decimal> pack_treatment_all  { get; set; }
        public Nullable<decimal> sales_price  { get; set; }
        public Nullable<decimal> pack_sales_price  { get; set; }
        [Required]
        public bool contract_length_ranged  { get; set; }
        public Nullable<decimal> pack_price_production  { get; set; }
        public Nullable<int> sawmill_id  { get; set; }
        [StringLength(100)]
        public string sawmill  { get; set; }
        public Nullable<int> purchase_contract_id  { get; set; }
        [StringLength(4000)]
        public string purchase_contract  { get; set; }
        [StringLength(100)]
        public string purchase_invoice  { get; set; }
        /// <summary>
        /// The in_date and out_date pairs are nullable and unordered by any rule here, so a row can
        /// hold an out_date earlier than its in_date.
        /// </summary>
        public Nullable<System.DateTime> in_date  { get; set; }
        public Nullable<System.DateTime> in_date_pack  { get; set; }
        [StringLength(4000)]
        public string in_doc  { get; set; }
        [StringLength(4000)]
        public string in_details  { get; set; }
        public Nullable<int> act_id  { get; set; }
        public Nullable<int> processing_work_id_out  { get; set; }
        [StringLength(100)]
        public string bench_made  { get; set; }
        public Nullable<int> bench_made_id  { get; set; }
        public Nullable<int> bench_group_id_made  { get; set; }
        public Nullable<int> location_made_id  { get; set; }
        [Required]
        public bool processing_made  { get; set; }
        public Nullable<System.DateTime> out_date  { get; set; }
        public Nullable<System.DateTime> out_date_pack  { get; set; }
        [StringLength(213)]
        public string out_doc  { get; set; }
        /// <summary>
        /// out_details has no length limit in validation, unlike every other string in this class.
        /// </summary>
        public string out_details  { get; set; }
        public Nullable<int> invoice_id  { get; set; }
        public Nullable<int> processing_work_id_in  { get; set; }
        [StringLength(100)]
        public string bench_used  { get; set; }
        public Nullable<int> bench_used_id  { get; set; }
        public Nullable<int> bench_group_id_used  { get; set; }
        public Nullable<int> location_used_id  { get; set; }
        [Required]
        public bool processing_used  { get; set; }
        [Required]
        public bool mp  { get; set; }
        public Nullable<int> country_id  { get; set; }
        [StringLength(50)]
        public string country  { get; set; }
        /// <summary>
        /// number1 must not be null but may be empty, and is capped at 15 characters; number3
        /// beside it is capped at 10 and may be null.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(15)]
        public string number1  { get; set; }
        /// <summary>
        /// number2 is a nullable long, the only 64-bit integer here, so it can hold values past
        /// int.MaxValue, 2147483647.
        /// </summary>
        public Nullable<long> number2  { get; set; }
        [StringLength(10)]
        public string number3  { get; set; }
        public Nullable<int> shipment_id  { get; set; }
        [StringLength(112)]
        public string shipment  { get; set; }
        public Nullable<decimal> running_meters  { get; set; }
        [Required]
        public bool finger_jointed  { get; set; }
        [Required]
        public bool edge_glued  { get; set; }
        [StringLength(20)]
        public string sizes_purchase_padded  { get; set; }
        [StringLength(20)]
        public string sizes_sales_padded  { get; set; }
        [StringLength(200)]
        public string processing_name  { get; set; }
        public Nullable<int> treatment_id  { get; set; }
        public Nullable<int> profile_id  { get; set; }
        public Nullable<int> profile_group_id  { get; set; }
        [StringLength(100)]
        public string profile  { get; set; }
        [StringLength(100)]
        public string profile_group  { get; set; }
        [Required]
        public bool planed  { get; set; }
        public Nullable<int> treatment_paint_id  { get; set; }
        public Nullable<int> treatment_paint_group_id  { get; set; }
        public Nullable<int> treatment_impregnation_id  { get; set; }
        public Nullable<int> treatment_shape_id  { get; set; }
        [Required]
        public bool painted  { get; set; }
        [StringLength(100)]
        public string article_base  { get; set; }
        [StringLength(100)]
        public string article_der  { get; set; }
        public Nullable<int> article_type_id  { get; set; }
        public Nullable<int> article_group_id  { get; set; }
        public Nullable<int> minibundle_total  { get; set; }
        /// <summary>
        /// material_product is non-null but possibly empty, at most 8 characters long.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(8)]
        public string material_product  { get; set; }
        public Nullable<System.DateTime> actual_finished  { get; set; }
        [Required]
        public bool finished  { get; set; }
        [Required]
        public bool clear  { get; set; }
        public Nullable<int> humidity  { get; set; }
        [StringLength(10)]
        public string treatment_refinement  { get; set; }
        public Nullable<int> packaging_id  { get; set; }
        [StringLength(100)]
        public string number_original  { get; set; }
        public Nullable<decimal> square_meters  { get; set; }
        /// <summary>
        /// wr_modified cannot be null, so an unassigned value reads DateTime.MinValue and still
        /// passes Required.
        /// </summary>
        [Required]
        public System.DateTime wr_modified  { get; set; }
        [Required]
        public int length_piece  { get; set; }
        [Required]
        public int ppp_piece  { get; set; }
        [Required]
        public decimal volume_piece  { get; set; }
        /// <summary>
        /// running_meters_piece is a required decimal here, so copying it from a
        /// product_stock_piece, where it is nullable, needs an explicit choice for null, for
        /// example ?? 0, or .Value, which throws on null.
        /// </summary>
        [Required]
        public decimal running_meters_piece  { get; set; }
        /// <summary>
        /// filter_id is nullable here and a required int on product_stock_piece; copying it the
        /// other way needs a value chosen for null.
        /// </summary>
        public Nullable<int> filter_id  { get; set; }
        /// <summary>
        /// related_id is a required int in both classes, so it copies across directly, and 0 passes
        /// validation.
        /// </summary>
        [Required]
        public int related_id  { get; set; }
    }
}
