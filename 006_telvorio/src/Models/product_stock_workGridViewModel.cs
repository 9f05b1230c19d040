/*
 * Carries one flat row of product stock data with the same kinds of columns as the waybill row. It
 * adds glue, sawing pattern, undersize, contract delivery, profile, paint and packaging fields,
 * plus a wr_modified stamp, but has no waybill_id. Unlike the waybill row it has no QuabeRio
 * attributes, so no NumberRounding setting is attached to any column. It has no logic. Every
 * member is a public auto-property holding the C# default (0, false, null or DateTime.MinValue)
 * until set.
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
 
 
    public class product_stock_workGridViewModel { 
 
        /// <summary>
        /// id is non-nullable and reads 0 until assigned.
        /// </summary>
        public int id { get; set; }  
 
        public string number { get; set; }  
 
        public string number_legacy { get; set; }  
 
        public int species_id { get; set; }  
 
        public string species { get; set; }  
 
        public int? grade_id { get; set; }  
 
        public string grade { get; set; }  
 
        /// <summary>
        /// glue_id, sawing_pattern_id and processing_partition_id are nullable here, whereas
        /// processing_partition_id is a plain int in the time grid models.
        /// </summary>
        public int? glue_id { get; set; }  
 
        public int? sawing_pattern_id { get; set; }  
 
        public int? processing_partition_id { get; set; }  
 
        /// <summary>
        /// The size columns are plain decimals with no rounding attribute, unlike the same columns
        /// in the waybill row.
        /// </summary>
        public decimal height { get; set; }  
 
        public decimal width { get; set; }  
 
        public decimal height_purchase { get; set; }  
 
        public decimal width_purchase { get; set; }  
 
        /// <summary>
        /// height_undersize and width_undersize are decimal?, so they stay null for rows that never
        /// set them, while the plain height and width default to 0.
        /// </summary>
        public decimal? height_undersize { get; set; }  
 
        public decimal? width_undersize { get; set; }  
 
        public int length { get; set; }  
 
        public int? length_mix_id { get; set; }  
 
        public string mix { get; set; }  
 
        /// <summary>
        /// lengths is a non-nullable int, while length_min and length_max are int?.
        /// </summary>
        public int lengths { get; set; }  
 
        public int? length_min { get; set; }  
 
        public int? length_max { get; set; }  
 
        public int ppp { get; set; }  
 
        public decimal volume { get; set; }  
 
        public decimal volume_purchase { get; set; }  
 
        public string mark { get; set; }  
 
        public int? owner_id { get; set; }  
 
        public string owner { get; set; }  
 
        public bool own { get; set; }  
 
        public int stock_id { get; set; }  
 
        public string stock { get; set; }  
 
        public int? hall_id { get; set; }  
 
        public string hall { get; set; }  
 
        public int? location_id { get; set; }  
 
        public bool present { get; set; }  
 
        public bool done { get; set; }  
 
        public string comment { get; set; }  
 
        /// <summary>
        /// contract and contract_delivery each come as a nullable id plus a separate string.
        /// </summary>
        public int? contract_id { get; set; }  
 
        public int? contract_delivery_id { get; set; }  
 
        public string contract { get; set; }  
 
        public string contract_delivery { get; set; }  
 
        /// <summary>
        /// isok is the only bool? in the class. Every other flag is a plain bool that defaults to
        /// false.
        /// </summary>
        public bool? isok { get; set; }  
 
        public int? row { get; set; }  
 
        public int? customer_id { get; set; }  
 
        public string customer { get; set; }  
 
        public int? product_group_id { get; set; }  
 
        public string product_group { get; set; }  
 
        public int? product_supply_id { get; set; }  
 
        public string product_supply { get; set; }  
 
        public bool wrote_off { get; set; }  
 
        public bool kd { get; set; }  
 
        /// <summary>
        /// h5630 and ht5630 are two separate flags, whereas the waybill row has only h5630.
        /// </summary>
        public bool h5630 { get; set; }  
 
        public bool ht5630 { get; set; }  
 
        public bool tanalith { get; set; }  
 
        public bool creol { get; set; }  
 
        public string other { get; set; }  
 
        public int? cert_id { get; set; }  
 
        public string cert { get; set; }  
 
        public bool bron { get; set; }  
 
        /// <summary>
        /// All price columns, including the _change pair and pack_price_production, are decimal?,
        /// so an absent price is null rather than 0.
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
 
        /// <summary>
        /// contract_length_ranged is a plain bool placed among the price fields and defaults to
        /// false.
        /// </summary>
        public bool contract_length_ranged { get; set; }  
 
        public decimal? pack_price_production { get; set; }  
 
        public int? sawmill_id { get; set; }  
 
        public string sawmill { get; set; }  
 
        public int? purchase_contract_id { get; set; }  
 
        public string purchase_contract { get; set; }  
 
        public string purchase_invoice { get; set; }  
 
        public DateTime? in_date { get; set; }  
 
        public DateTime? in_date_pack { get; set; }  
 
        public string in_doc { get; set; }  
 
        public string in_details { get; set; }  
 
        public int? act_id { get; set; }  
 
        public int? processing_work_id_out { get; set; }  
 
        public string bench_made { get; set; }  
 
        public int? bench_made_id { get; set; }  
 
        public int? bench_group_id_made { get; set; }  
 
        public bool processing_made { get; set; }  
 
        public DateTime? out_date { get; set; }  
 
        public DateTime? out_date_pack { get; set; }  
 
        public string out_doc { get; set; }  
 
        public int? location_made_id { get; set; }  
 
        public string out_details { get; set; }  
 
        public int? invoice_id { get; set; }  
 
        public int? processing_work_id_in { get; set; }  
 
        public string bench_used { get; set; }  
 
        public int? bench_used_id { get; set; }  
 
        public int? bench_group_id_used { get; set; }  
 
        public bool processing_used { get; set; }  
 
        public bool mp { get; set; }  
 
        public int? country_id { get; set; }  
 
        public string country { get; set; }  
 
        public string number1 { get; set; }  
 
        public int? location_used_id { get; set; }  
 
        /// <summary>
        /// number2 is a long?, while number1 and number3 are strings.
        /// </summary>
        public long? number2 { get; set; }  
 
        public string number3 { get; set; }  
 
        public int? shipment_id { get; set; }  
 
        public string shipment { get; set; }  
 
        public decimal? running_meters { get; set; }  
 
        public bool finger_jointed { get; set; }  
 
        public bool edge_glued { get; set; }  
 
        /// <summary>
        /// sizes_purchase_padded and sizes_sales_padded are plain strings; nothing in this class
        /// builds them from the size columns.
        /// </summary>
        public string sizes_purchase_padded { get; set; }  
 
        public string sizes_sales_padded { get; set; }  
 
        public string processing_name { get; set; }  
 
        public int? treatment_id { get; set; }  
 
        public int? profile_id { get; set; }  
 
        public int? profile_group_id { get; set; }  
 
        public string profile { get; set; }  
 
        public string profile_group { get; set; }  
 
        public bool planed { get; set; }  
 
        public int? treatment_paint_id { get; set; }  
 
        public int? treatment_paint_group_id { get; set; }  
 
        public int? treatment_impregnation_id { get; set; }  
 
        public int? treatment_shape_id { get; set; }  
 
        public bool painted { get; set; }  
 
        public string article_base { get; set; }  
 
        public string article_der { get; set; }  
 
        public int? article_type_id { get; set; }  
 
        public int? article_group_id { get; set; }  
 
        public int? minibundle_total { get; set; }  
 
        public string material_product { get; set; }  
 
        public DateTime? actual_finished { get; set; }  
 
        public bool finished { get; set; }  
 
        public bool clear { get; set; }  
 
        public int? humidity { get; set; }  
 
        public string treatment_refinement { get; set; }  
 
        public int? packaging_id { get; set; }  
 
        /// <summary>
        /// number_original is a separate string from number and number_legacy.
        /// </summary>
        public string number_original { get; set; }  
 
        public decimal? square_meters { get; set; }  
 
        /// <summary>
        /// wr_modified is a non-nullable DateTime, so an unassigned row holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime wr_modified { get; set; }  
 
        /// <summary>
        /// The _piece columns are non-nullable and default to 0.
        /// </summary>
        public int length_piece { get; set; }  
 
        public int ppp_piece { get; set; }  
 
        public decimal volume_piece { get; set; }  
 
        public decimal running_meters_piece { get; set; }  
 
        /// <summary>
        /// filter_id is int? here, so it may be null, while related_id is a plain int.
        /// </summary>
        public int? filter_id { get; set; }  
 
        public int related_id { get; set; }  

    }
} 
