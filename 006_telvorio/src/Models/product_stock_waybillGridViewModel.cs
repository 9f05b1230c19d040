/*
 * Carries one flat row of product stock data: identity and numbers, species and grade, actual and
 * purchase sizes, volume and counts, stock, hall and owner placement, treatment flags, prices, in
 * and out documents and dates, processing links and a waybill id. It has no logic. Every member is
 * a public auto-property, so a new instance holds only C# defaults (0, false or null) until
 * something assigns it. Many references come as an id with a separate string beside it, such as
 * species_id with species. The QuabeRio attribute sets a NumberRounding value on most numeric
 * columns.
 */
using System; 
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 
 
namespace telvorio.Models { 
    // *** 
    // *** Generated - do not touch! 
    // *** 
 
 
    public class product_stock_waybillGridViewModel { 
 
        /// <summary>
        /// Non-nullable key, so an unassigned row reads 0 rather than null.
        /// </summary>
        public int id { get; set; }  
 
        public string number { get; set; }  
 
        public string number_legacy { get; set; }  
 
        /// <summary>
        /// species_id is a plain int while grade_id below is int?, so every row carries a species
        /// value but may lack a grade. The string beside each id is a separate field and is not
        /// derived from the id here.
        /// </summary>
        public int species_id { get; set; }  
 
        public string species { get; set; }  
 
        public int? grade_id { get; set; }  
 
        public string grade { get; set; }  
 
        /// <summary>
        /// Sizes come in two pairs, height/width and height_purchase/width_purchase. All four are
        /// non-nullable decimals with NumberRounding = 2, and nothing in this class links one pair
        /// to the other.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_purchase { get; set; }  
 
        /// <summary>
        /// length is an int with NumberRounding = 0, as are ppp, lengths and the other whole-number
        /// counts below. For an int, the setting sits on a value that has no fraction part.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int length { get; set; }  
 
        /// <summary>
        /// length_mix_id, length_min and length_max are nullable, so they stay null for rows that
        /// never set them; mix is a separate string.
        /// </summary>
        public int? length_mix_id { get; set; }  
 
        public string mix { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int ppp { get; set; }  
 
        /// <summary>
        /// Volumes use NumberRounding = 3, one more than the sizes and most prices. volume and
        /// volume_purchase are non-nullable and default to 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal volume { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? length_min { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal volume_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? length_max { get; set; }  
 
        public string mark { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int lengths { get; set; }  
 
        /// <summary>
        /// stock_id is a required int while owner_id and hall_id are int?. own, present and done
        /// are plain bools, so an unset row reads false for each.
        /// </summary>
        public int stock_id { get; set; }  
 
        public int? owner_id { get; set; }  
 
        public string stock { get; set; }  
 
        public string owner { get; set; }  
 
        public int? hall_id { get; set; }  
 
        public bool own { get; set; }  
 
        public string hall { get; set; }  
 
        public bool present { get; set; }  
 
        public bool done { get; set; }  
 
        public string comment { get; set; }  
 
        public int? contract_id { get; set; }  
 
        public string contract { get; set; }  
 
        /// <summary>
        /// isok is the only bool? in the class, so it can be true, false or null, unlike the plain
        /// flags around it.
        /// </summary>
        public bool? isok { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? row { get; set; }  
 
        public int? location_id { get; set; }  
 
        public int? customer_id { get; set; }  
 
        public string customer { get; set; }  
 
        public int? product_group_id { get; set; }  
 
        public string product_group { get; set; }  
 
        public int? product_supply_id { get; set; }  
 
        public string product_supply { get; set; }  
 
        /// <summary>
        /// The flags from wrote_off through bron are plain bools that default to false, apart from
        /// the string other and the nullable cert_id with its cert text.
        /// </summary>
        public bool wrote_off { get; set; }  
 
        public bool kd { get; set; }  
 
        public bool h5630 { get; set; }  
 
        public bool tanalith { get; set; }  
 
        public bool creol { get; set; }  
 
        public string other { get; set; }  
 
        public int? cert_id { get; set; }  
 
        public string cert { get; set; }  
 
        public bool bron { get; set; }  
 
        /// <summary>
        /// Every price field is decimal? with NumberRounding = 2, so a missing price stays null
        /// instead of 0. pack_treatment_previous below is the one price-like column set to 4.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? net_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? base_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? sales_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? price_previous_tr_c { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 4)] 
        public decimal? pack_treatment_previous { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? net_base_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? price { get; set; }  
 
        public int? sawmill_id { get; set; }  
 
        public string sawmill { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_base_price { get; set; }  
 
        public int? purchase_contract_id { get; set; }  
 
        public string purchase_contract { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_sales_price { get; set; }  
 
        public int? act_id { get; set; }  
 
        public string in_doc { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_treatment_all { get; set; }  
 
        /// <summary>
        /// in_date, out_date and their _pack variants are DateTime?, so they stay null until
        /// assigned.
        /// </summary>
        public DateTime? in_date { get; set; }  
 
        public int? invoice_id { get; set; }  
 
        public DateTime? out_date { get; set; }  
 
        public string out_doc { get; set; }  
 
        public string in_details { get; set; }  
 
        public bool mp { get; set; }  
 
        public int? country_id { get; set; }  
 
        public DateTime? in_date_pack { get; set; }  
 
        public string country { get; set; }  
 
        public string number1 { get; set; }  
 
        public string bench_made { get; set; }  
 
        public int? bench_made_id { get; set; }  
 
        /// <summary>
        /// number2 is the only long? here and carries NumberRounding = 0; number1 and number3 are
        /// strings.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public long? number2 { get; set; }  
 
        public bool processing_made { get; set; }  
 
        public string number3 { get; set; }  
 
        public int? processing_work_id_in { get; set; }  
 
        public string out_details { get; set; }  
 
        public int? processing_work_id_out { get; set; }  
 
        public int? shipment_id { get; set; }  
 
        public string shipment { get; set; }  
 
        public string bench_used { get; set; }  
 
        public int? bench_used_id { get; set; }  
 
        public DateTime? out_date_pack { get; set; }  
 
        public int? bench_group_id_made { get; set; }  
 
        public bool processing_used { get; set; }  
 
        /// <summary>
        /// running_meters is nullable with NumberRounding = 3, while running_meters_piece further
        /// down is non-nullable with NumberRounding = 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? running_meters { get; set; }  
 
        public bool finger_jointed { get; set; }  
 
        public int? treatment_id { get; set; }  
 
        public int? bench_group_id_used { get; set; }  
 
        public string sizes_purchase_padded { get; set; }  
 
        public int? profile_group_id { get; set; }  
 
        public int? treatment_paint_id { get; set; }  
 
        public string processing_name { get; set; }  
 
        public int? treatment_shape_id { get; set; }  
 
        public string article_base { get; set; }  
 
        public int? location_made_id { get; set; }  
 
        public string article_der { get; set; }  
 
        public int? article_type_id { get; set; }  
 
        public int? profile_id { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? minibundle_total { get; set; }  
 
        public int? article_group_id { get; set; }  
 
        public int? treatment_impregnation_id { get; set; }  
 
        public int? treatment_paint_group_id { get; set; }  
 
        public string material_product { get; set; }  
 
        public int? location_used_id { get; set; }  
 
        public DateTime? actual_finished { get; set; }  
 
        public bool finished { get; set; }  
 
        public bool clear { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? humidity { get; set; }  
 
        /// <summary>
        /// waybill_id is a non-nullable int, so it reads 0 when unset. It is the only waybill
        /// reference in the class.
        /// </summary>
        public int waybill_id { get; set; }  
 
        /// <summary>
        /// The _piece columns (length_piece, ppp_piece, volume_piece, running_meters_piece) are all
        /// non-nullable. volume_piece uses NumberRounding = 2 where volume above uses 3.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int length_piece { get; set; }  
 
        public string treatment_refinement { get; set; }  
 
        /// <summary>
        /// cost is a decimal? with NumberRounding = 2, the same as the price fields.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? cost { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int ppp_piece { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal volume_piece { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal running_meters_piece { get; set; }  
 
        /// <summary>
        /// filter_id and related_id are plain ints here, while the work grid model declares
        /// filter_id as int?.
        /// </summary>
        public int filter_id { get; set; }  
 
        public int related_id { get; set; }  
 
        /// <summary>
        /// square_meters is the one decimal in the class without a QuabeRio attribute.
        /// </summary>
        public decimal? square_meters { get; set; }  

    }
} 
