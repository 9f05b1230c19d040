/*
 * Holds one flat row of stock data per instance (ids, sizes, lengths, volumes, flags, prices, in
 * and out dates and documents, processing and article details) as auto-properties tagged with
 * DataAnnotations, with no logic. Its members match product_stock_waybill's except that filter_id
 * is nullable here and waybill_id and cost are absent. The attributes take effect only when
 * DataAnnotations validation runs on an instance; setting a property does not check them.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData {
    public partial class product_stock_work {
        /// <summary>
        /// Required cannot fail on a non-nullable int such as id, because the value is never null;
        /// 0 passes, and the same applies to each Required value-type property below.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// number allows up to 47 characters and number_legacy up to 48; null passes both, because
        /// StringLength ignores null.
        /// </summary>
        [StringLength(47)]
        public string number { get; set; }
        [StringLength(48)]
        public string number_legacy { get; set; }
        [Required]
        public int species_id { get; set; }
        [StringLength(50)]
        public string species { get; set; }
        /// <summary>
        /// grade_id and the other nullable ids can be null, and the matching text such as grade is
        /// stored separately and is not updated when the id changes.
        /// </summary>
        public int? grade_id { get; set; }
        [StringLength(100)]
        public string grade { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        public int? processing_partition_id { get; set; }
        [StringLength(100)]
        public string processing_partition { get; set; }
        [Required]
        public decimal height { get; set; }
        [Required]
        public decimal width { get; set; }
        /// <summary>
        /// height_purchase and width_purchase are stored beside height and width with no link
        /// between them, so one pair can change without the other.
        /// </summary>
        [Required]
        public decimal height_purchase { get; set; }
        [Required]
        public decimal width_purchase { get; set; }
        public decimal? height_undersize { get; set; }
        public decimal? width_undersize { get; set; }
        [Required]
        public int length { get; set; }
        public int? length_mix_id { get; set; }
        [StringLength(100)]
        public string mix { get; set; }
        /// <summary>
        /// lengths, length_min and length_max are independent stored values; nothing in this class
        /// checks that length lies between length_min and length_max when those are set.
        /// </summary>
        [Required]
        public int lengths { get; set; }
        public int? length_min { get; set; }
        public int? length_max { get; set; }
        [Required]
        public int ppp { get; set; }
        /// <summary>
        /// volume and volume_purchase are plain stored decimals, not computed from height, width,
        /// length or ppp, so editing those leaves the volumes unchanged.
        /// </summary>
        [Required]
        public decimal volume { get; set; }
        [Required]
        public decimal volume_purchase { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        public int? owner_id { get; set; }
        [StringLength(100)]
        public string owner { get; set; }
        [Required]
        public bool own { get; set; }
        [Required]
        public int stock_id { get; set; }
        [StringLength(100)]
        public string stock { get; set; }
        public int? hall_id { get; set; }
        [StringLength(100)]
        public string hall { get; set; }
        public int? location_id { get; set; }
        [Required]
        public bool delivery_mismatched { get; set; }
        [Required]
        public bool present { get; set; }
        [Required]
        public bool done { get; set; }
        [StringLength(1000)]
        public string comment { get; set; }
        public int? contract_id { get; set; }
        public int? contract_delivery_id { get; set; }
        [StringLength(4000)]
        public string contract { get; set; }
        [StringLength(4000)]
        public string contract_delivery { get; set; }
        /// <summary>
        /// isok is a nullable bool, so null is a third state besides true and false; the Required
        /// bools here start as false instead.
        /// </summary>
        public bool? isok { get; set; }
        public int? row { get; set; }
        public int? delivery { get; set; }
        public int? customer_id { get; set; }
        [StringLength(100)]
        public string customer { get; set; }
        public int? product_group_id { get; set; }
        [StringLength(100)]
        public string product_group { get; set; }
        public int? product_supply_id { get; set; }
        [StringLength(50)]
        public string product_supply { get; set; }
        [Required]
        public bool wrote_off { get; set; }
        [Required]
        public bool kd { get; set; }
        [Required]
        public bool h5630 { get; set; }
        [Required]
        public bool ht5630 { get; set; }
        [Required]
        public bool tanalith { get; set; }
        [Required]
        public bool creol { get; set; }
        [StringLength(210)]
        public string other { get; set; }
        public int? cert_id { get; set; }
        [StringLength(4000)]
        public string cert { get; set; }
        [Required]
        public bool bron { get; set; }
        /// <summary>
        /// Prices are nullable decimals: null means none is stored and differs from a stored 0, and
        /// arithmetic on a null one yields null.
        /// </summary>
        public decimal? base_price { get; set; }
        public decimal? price { get; set; }
        public decimal? net_base_price { get; set; }
        public decimal? pack_base_price { get; set; }
        public decimal? base_price_change { get; set; }
        public decimal? pack_price_change { get; set; }
        public decimal? net_price { get; set; }
        public decimal? pack_price { get; set; }
        public decimal? pack_treatment_previous { get; set; }
        public decimal? price_previous_tr_c { get; set; }
        public decimal? pack_treatment_all { get; set; }
        public decimal? sales_price { get; set; }
        public decimal? pack_sales_price { get; set; }
        [Required]
        public bool contract_length_ranged { get; set; }
        public decimal? pack_price_production { get; set; }
        public int? sawmill_id { get; set; }
        [StringLength(100)]
        public string sawmill { get; set; }
        public int? purchase_contract_id { get; set; }
        [StringLength(4000)]
        public string purchase_contract { get; set; }
        [StringLength(100)]
        public string purchase_invoice { get; set; }
        /// <summary>
        /// in_date, in_date_pack and the out dates may be null, while wr_modified below cannot and
        /// defaults to DateTime.MinValue.
        /// </summary>
        public System.DateTime? in_date { get; set; }
        public System.DateTime? in_date_pack { get; set; }
        [StringLength(4000)]
        public string in_doc { get; set; }
        [StringLength(4000)]
        public string in_details { get; set; }
        public int? act_id { get; set; }
        public int? processing_work_id_out { get; set; }
        [StringLength(100)]
        public string bench_made { get; set; }
        public int? bench_made_id { get; set; }
        public int? bench_group_id_made { get; set; }
        public int? location_made_id { get; set; }
        [Required]
        public bool processing_made { get; set; }
        public System.DateTime? out_date { get; set; }
        public System.DateTime? out_date_pack { get; set; }
        [StringLength(213)]
        public string out_doc { get; set; }
        /// <summary>
        /// out_details carries no StringLength, so no length limit applies to it during validation.
        /// </summary>
        public string out_details { get; set; }
        public int? invoice_id { get; set; }
        public int? processing_work_id_in { get; set; }
        [StringLength(100)]
        public string bench_used { get; set; }
        public int? bench_used_id { get; set; }
        public int? bench_group_id_used { get; set; }
        public int? location_used_id { get; set; }
        [Required]
        public bool processing_used { get; set; }
        [Required]
        public bool mp { get; set; }
        public int? country_id { get; set; }
        [StringLength(50)]
        public string country { get; set; }
        /// <summary>
        /// number1 must not be null but may be empty, and it fails validation beyond 15 characters.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(15)]
        public string number1 { get; set; }
        public long? number2 { get; set; }
        [StringLength(10)]
        public string number3 { get; set; }
        public int? shipment_id { get; set; }
        [StringLength(112)]
        public string shipment { get; set; }
        public decimal? running_meters { get; set; }
        [Required]
        public bool finger_jointed { get; set; }
        [Required]
        public bool edge_glued { get; set; }
        [StringLength(20)]
        public string sizes_purchase_padded { get; set; }
        [StringLength(20)]
        public string sizes_sales_padded { get; set; }
        [StringLength(200)]
        public string processing_name { get; set; }
        public int? treatment_id { get; set; }
        public int? profile_id { get; set; }
        public int? profile_group_id { get; set; }
        [StringLength(100)]
        public string profile { get; set; }
        [StringLength(100)]
        public string profile_group { get; set; }
        [Required]
        public bool planed { get; set; }
        public int? treatment_paint_id { get; set; }
        public int? treatment_paint_group_id { get; set; }
        public int? treatment_impregnation_id { get; set; }
        public int? treatment_shape_id { get; set; }
        [Required]
        public bool painted { get; set; }
        [StringLength(100)]
        public string article_base { get; set; }
        [StringLength(100)]
        public string article_der { get; set; }
        public int? article_type_id { get; set; }
        public int? article_group_id { get; set; }
        public int? minibundle_total { get; set; }
        /// <summary>
        /// material_product passes validation as an empty string but fails as null or when longer
        /// than 8 characters.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(8)]
        public string material_product { get; set; }
        public System.DateTime? actual_finished { get; set; }
        [Required]
        public bool finished { get; set; }
        [Required]
        public bool clear { get; set; }
        public int? humidity { get; set; }
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        public int? packaging_id { get; set; }
        [StringLength(100)]
        public string number_original { get; set; }
        public decimal? square_meters { get; set; }
        /// <summary>
        /// wr_modified is a non-nullable DateTime, so Required always passes for it, even at the
        /// default DateTime.MinValue.
        /// </summary>
        [Required]
        public System.DateTime wr_modified { get; set; }
        /// <summary>
        /// Each _piece value is stored independently of length, ppp, volume and running_meters;
        /// this class does not derive one set from the other.
        /// </summary>
        [Required]
        public int length_piece { get; set; }
        [Required]
        public int ppp_piece { get; set; }
        [Required]
        public decimal volume_piece { get; set; }
        [Required]
        public decimal running_meters_piece { get; set; }
        /// <summary>
        /// filter_id is an int? here, so it may be null; reading it as an int needs a null check or
        /// GetValueOrDefault(), which yields 0.
        /// </summary>
        public int? filter_id { get; set; }
        [Required]
        public int related_id { get; set; }
    }
}
