/*
 * Holds one flat record that joins a product row's ids with their display texts, sizes, volumes,
 * treatment flags, prices and incoming and outgoing document details. It declares only
 * auto-properties and has no behaviour of its own. Its attributes do nothing by themselves and are
 * checked only when a DataAnnotations validator reads them: [Required] fails only on null, and
 * [StringLength(n)] fails only on a non-null string longer than n characters. Many ids sit beside
 * a text of the same stem, such as species_id and species or stock_id and stock. The class never
 * fills one from the other, so setting one leaves its partner unchanged.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_product_in
    {
        /// <summary>
        /// [Required] can only fail on null, so on a non-nullable int like this it passes for every
        /// value, including 0; an id that was never set reads 0 rather than causing a validation
        /// error.
        /// </summary>
        [Required]
        public int product_id { get; set; }
        /// <summary>
        /// Nullable ids like these may stay null, and validation accepts that because they carry no
        /// [Required].
        /// </summary>
        public int? processing_work_id { get; set; }
        public int? processing_step_id { get; set; }
        /// <summary>
        /// through_int and the bool through at the end of the class are separate properties, and
        /// assigning one does not change the other.
        /// </summary>
        [Required]
        public int through_int { get; set; }
        [Required]
        public int id { get; set; }
        /// <summary>
        /// A null number passes, a 47-character string passes and a 48-character one fails;
        /// number_legacy allows one character more.
        /// </summary>
        [StringLength(47)]
        public string number { get; set; }
        [StringLength(48)]
        public string number_legacy { get; set; }
        [Required]
        public int species_id { get; set; }
        [StringLength(50)]
        public string species { get; set; }
        public int? grade_id { get; set; }
        [StringLength(100)]
        public string grade { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        public int? processing_partition_id { get; set; }
        [StringLength(100)]
        public string processing_partition { get; set; }
        /// <summary>
        /// Sizes are held three ways: height/width, the *_purchase pair and the optional
        /// *_undersize pair. The class does no conversion or check between them, so any combination
        /// of values is accepted.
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
        /// length is an int while the cross-section sizes are decimals, so a fractional length
        /// cannot be stored. lengths, length_min and length_max are ints too, and the min/max pair
        /// may be null.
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
        /// volume and volume_purchase are stored values; nothing here computes them from the sizes,
        /// the length or the counts.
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
        /// <summary>
        /// [Required] on a bool never fails because a bool cannot be null, so an unset flag simply
        /// reads false; the same holds for every required bool in the class.
        /// </summary>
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
        /// isok is a nullable bool, so it has three states: true, false, and null when not set.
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
        /// <summary>
        /// kd, h5630, ht5630, tanalith and creol are separate flags, so more than one may be true
        /// at the same time; other beside them holds free text of at most 210 characters.
        /// </summary>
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
        /// Every price field from here on is a nullable decimal, so null and 0 are distinct states,
        /// and the class derives no price from another.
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
        /// The incoming dates are nullable, so a row may have none.
        /// </summary>
        public System.DateTime? in_date { get; set; }
        public System.DateTime? in_date_pack { get; set; }
        [StringLength(4000)]
        public string in_doc { get; set; }
        [StringLength(4000)]
        public string in_details { get; set; }
        /// <summary>
        /// The fields from here to processing_made describe the made side (bench_made,
        /// location_made_id); those from invoice_id down to processing_used mirror them for the
        /// used side.
        /// </summary>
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
        /// out_details has no [StringLength], so validation sets no upper length on it, unlike
        /// out_doc above with its 213-character limit.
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
        /// AllowEmptyStrings = true makes null fail but lets "" pass, so together with
        /// StringLength(15) the accepted values are strings of 0 to 15 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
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
        /// material_product follows the same rule as number1: null fails, "" passes, and at most 8
        /// characters are accepted.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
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
        /// wr_modified cannot be null, so [Required] never fails on it; an object built without
        /// setting it carries DateTime.MinValue.
        /// </summary>
        [Required]
        public System.DateTime wr_modified { get; set; }
        public int? user_id_operator { get; set; }
        public System.DateTime? start_time { get; set; }
        [Required]
        public bool through { get; set; }
    }
}
