/*
 * Holds one flat row of stock data per instance (ids, sizes, lengths, volumes, flags, prices, in
 * and out dates and documents, processing and article details) as auto-properties with
 * DataAnnotations attributes and no behaviour of its own. The attributes matter only when
 * DataAnnotations validation is run on an instance; assigning a property never checks them. Many
 * ids sit beside a text property on the same topic, and because each is a separate auto-property,
 * changing one never updates the other.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData {
    public partial class product_stock_waybill {
        /// <summary>
        /// Required on a non-nullable int never fails, since an int cannot be null, so an unset id
        /// of 0 still passes validation; the same holds for every Required bool, decimal, int and
        /// DateTime below.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// StringLength sets only a maximum: a 47-character number passes, 48 characters fail, and
        /// null passes because StringLength skips null values.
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
        /// Nullable ids like this one may hold null, unlike the Required ids, which always hold
        /// some integer.
        /// </summary>
        public int? grade_id { get; set; }
        [StringLength(100)]
        public string grade { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        public int? processing_partition_id { get; set; }
        [StringLength(100)]
        public string processing_partition { get; set; }
        /// <summary>
        /// Sales and purchase sizes are separate decimals, so height and height_purchase can
        /// differ; the undersize pair below may stay null, while these four always carry a value, 0
        /// by default.
        /// </summary>
        [Required]
        public decimal height { get; set; }
        [Required]
        public decimal width { get; set; }
        [Required]
        public decimal height_purchase { get; set; }
        [Required]
        public decimal width_purchase { get; set; }
        public decimal? height_undersize { get; set; }
        public decimal? width_undersize { get; set; }
        /// <summary>
        /// length is a non-nullable int while length_min and length_max are nullable, so a row can
        /// carry one length with no range; nothing here checks that length_min is at most
        /// length_max.
        /// </summary>
        [Required]
        public int length { get; set; }
        public int? length_mix_id { get; set; }
        [StringLength(100)]
        public string mix { get; set; }
        [Required]
        public int lengths { get; set; }
        public int? length_min { get; set; }
        public int? length_max { get; set; }
        [Required]
        public int ppp { get; set; }
        /// <summary>
        /// volume and volume_purchase are stored as given; no code here derives them from sizes,
        /// length or ppp, so changing dimensions leaves them as they were.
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
        /// isok is a nullable bool with three states (null, true, false), unlike the Required bools
        /// around it, which default to false.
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
        /// Each price is a nullable decimal, so null and 0 are distinct: null means no price is
        /// stored, while 0 is a stored zero price.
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
        /// Dates are nullable, so an in or out date can be absent; wr_modified further down is the
        /// only non-nullable date and is DateTime.MinValue when unset.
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
        /// out_details has no StringLength, so validation puts no cap on it, unlike out_doc above,
        /// which is limited to 213 characters.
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
        /// Required with AllowEmptyStrings rejects only null: an empty string passes, and more than
        /// 15 characters fails.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(15)]
        public string number1 { get; set; }
        /// <summary>
        /// number2 is a nullable long, so it can hold values above int.MaxValue (2,147,483,647).
        /// </summary>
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
        /// material_product accepts an empty string but not null under validation, and at most 8
        /// characters.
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
        [Required]
        public System.DateTime wr_modified { get; set; }
        /// <summary>
        /// The _piece values always hold a number, 0 when unset, and this class never recomputes
        /// them from length, ppp, volume or running_meters above.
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
        /// filter_id is an int? in product_stock_work, so copying it into this int needs a null
        /// check or GetValueOrDefault(), since a null int? cannot become an int.
        /// </summary>
        [Required]
        public int filter_id { get; set; }
        [Required]
        public int related_id { get; set; }
        [Required]
        public int waybill_id { get; set; }
        /// <summary>
        /// cost is a nullable decimal with no counterpart in product_stock_work, so it stays null
        /// unless set.
        /// </summary>
        public decimal? cost { get; set; }
    }
}
