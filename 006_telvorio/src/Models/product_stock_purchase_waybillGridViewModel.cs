/*
 * Holds one row of purchase-side stock data as plain public auto-properties with no methods. It
 * covers sizes with their purchase and undersize forms, a length range, ownership, contract and
 * delivery references, and treatment flags. It also holds prices with change fields, in/out
 * documents, processing benches, profile and article data, and per-piece values. Unlike the other
 * two grid models, no property here carries a QuabeRioModel attribute, so no NumberRounding
 * setting is attached to any value. Paired id and text properties, such as contract_delivery_id
 * with contract_delivery, are assigned independently. Unset nullable properties stay null, while
 * plain value types, including wr_modified, keep their default.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;

namespace telvorio.Models
{
    /// <summary>
    /// There is no constructor, so a row created with new has every string null, every bool false
    /// and every non-nullable number 0 until the filling code assigns them.
    /// </summary>
    public class product_stock_purchase_waybillGridViewModel
    {
        
        public int id { get; set; }
        
        public string number { get; set; }
        
        public string number_legacy { get; set; }
        
        public int species_id { get; set; }
        
        public string species { get; set; }
        
        public int? grade_id { get; set; }
        
        public string grade { get; set; }
        
        /// <summary>
        /// glue_id, sawing_pattern_id and processing_partition_id are int? ids with no text
        /// property beside them, so their only value is the key itself, or null.
        /// </summary>
        public int? glue_id { get; set; }
        
        public int? sawing_pattern_id { get; set; }
        
        public int? processing_partition_id { get; set; }
        
        public decimal height { get; set; }
        
        public decimal width { get; set; }
        
        /// <summary>
        /// Each size is held three ways: height and width, their purchase forms as plain decimals,
        /// and the undersize forms as decimal?, which stay null when no undersize value is given.
        /// </summary>
        public decimal height_purchase { get; set; }
        
        public decimal width_purchase { get; set; }
        
        public decimal? height_undersize { get; set; }
        
        public decimal? width_undersize { get; set; }
        
        public int length { get; set; }
        
        public int? length_mix_id { get; set; }
        
        public string mix { get; set; }
        
        /// <summary>
        /// lengths is a plain int defaulting to 0, while length_min and length_max are int? and
        /// stay null when unset. Nothing here checks that length_min is not above length_max, or
        /// that length falls between them.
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
        
        public int? contract_id { get; set; }
        
        /// <summary>
        /// contract_delivery_id and contract_delivery form a second id and text pair next to
        /// contract_id and contract; each of the four is set on its own.
        /// </summary>
        public int? contract_delivery_id { get; set; }

        public string contract { get; set; }

        public string contract_delivery { get; set; }
        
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
        /// h5630 and ht5630 are separate bool properties, so setting one leaves the other false.
        /// </summary>
        public bool h5630 { get; set; }
        
        public bool ht5630 { get; set; }
        
        public bool tanalith { get; set; }
        
        public bool creol { get; set; }

        public string other { get; set; }

        public int? cert_id { get; set; }

        public string cert { get; set; }
        
        public bool bron { get; set; }
        
        public decimal? base_price { get; set; }
        
        public decimal? price { get; set; }
        
        public decimal? net_base_price { get; set; }
        
        public decimal? pack_base_price { get; set; }
        
        /// <summary>
        /// base_price_change and pack_price_change are decimal? and independent of base_price and
        /// pack_base_price, so a row can hold a change value while its base price is null.
        /// </summary>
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
        /// contract_length_ranged is a plain bool, false by default, and is not computed from
        /// length_min or length_max.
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
        
        /// <summary>
        /// processing_made is a plain bool stored apart from processing_work_id_out, so a row may
        /// hold true with a null id or the reverse. processing_used and processing_work_id_in
        /// behave the same way.
        /// </summary>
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
        
        public long? number2 { get; set; }
        
        public string number3 { get; set; }
        
        public int? shipment_id { get; set; }
        
        public string shipment { get; set; }
        
        public decimal? running_meters { get; set; }
        
        public bool finger_jointed { get; set; }
        
        public bool edge_glued { get; set; }
        
        public string sizes_purchase_padded { get; set; }
        
        /// <summary>
        /// sizes_sales_padded sits beside sizes_purchase_padded; neither string is built here from
        /// the size properties.
        /// </summary>
        public string sizes_sales_padded { get; set; }
        
        public string processing_name { get; set; }
        
        public int? treatment_id { get; set; }
        
        public int? profile_id { get; set; }
        
        public int? profile_group_id { get; set; }
        
        public string profile { get; set; }
        
        public string profile_group { get; set; }
        
        /// <summary>
        /// planed and painted are plain bools kept apart from profile_id and treatment_paint_id,
        /// which are int? and stay null when unset.
        /// </summary>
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

        public string number_original { get; set; }
        
        public decimal? square_meters { get; set; }
        
        /// <summary>
        /// wr_modified is a non-nullable DateTime, so a row that never sets it holds
        /// default(DateTime) rather than null.
        /// </summary>
        public DateTime wr_modified { get; set; }
        
        /// <summary>
        /// length_piece, ppp_piece, volume_piece and running_meters_piece are non-nullable here and
        /// default to 0, whereas running_meters above is decimal? and defaults to null.
        /// </summary>
        public int length_piece { get; set; }
        
        public int ppp_piece { get; set; }
        
        public decimal volume_piece { get; set; }
        
        public decimal running_meters_piece { get; set; }
        
        /// <summary>
        /// filter_id is int? in this class and can be null, while related_id below is a plain int
        /// defaulting to 0.
        /// </summary>
        public int? filter_id { get; set; }
        
        public int related_id { get; set; }
        

    }
}
