/*
 * Holds one grid row of stock data as plain public auto-properties with no logic, covering sizes,
 * ownership, treatment flags, prices and in/out document data. Per-piece values sit beside their
 * pack-level counterparts: length_piece, ppp_piece, volume_piece, running_meters_piece and
 * pack_price_piece next to length, ppp, volume, running_meters and pack_price. Because the class
 * has no methods, nothing computes a piece value from a pack value or the reverse; both are stored
 * exactly as assigned. Unset nullable properties stay null, and plain value types fall back to 0
 * or false. QuabeRioModel attributes attach NumberRounding settings from 0 to 4.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;

namespace telvorio.Models
{
    /// <summary>
    /// Setting volume leaves volume_piece unchanged, so whoever fills a row must set both members
    /// of each pack and piece pair, as well as each id and its text.
    /// </summary>
    public class product_stock_pieceGridViewModel
    {
        
        public int id { get; set; }
        
        public string number { get; set; }
        
        public string number_legacy { get; set; }
        
        public int species_id { get; set; }
        
        public string species { get; set; }
        
        public int? grade_id { get; set; }
        
        public string grade { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal height { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal width { get; set; }

        /// <summary>
        /// processing_partition_id is int? with no text property beside it, so a row with no
        /// partition simply keeps null.
        /// </summary>
        public int? processing_partition_id { get; set; }
        
        /// <summary>
        /// length and length_piece are separate ints with NumberRounding 0. For example, a row can
        /// hold length 6000 and length_piece 3000, and no property here checks how the two relate.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int length { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal height_purchase { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int length_piece { get; set; }
        
        public int? length_mix_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal width_purchase { get; set; }
        
        public string mix { get; set; }
        
        /// <summary>
        /// ppp and ppp_piece are non-nullable ints, so both read 0 when unset; they share
        /// NumberRounding 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int ppp { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int ppp_piece { get; set; }
        
        /// <summary>
        /// volume and volume_piece use NumberRounding 3, finer than the size properties at 2. The
        /// setters keep the full decimal they receive.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal volume { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal volume_piece { get; set; }
        
        public string mark { get; set; }
        
        public int stock_id { get; set; }
        
        public string stock { get; set; }
        
        public int? hall_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal volume_purchase { get; set; }
        
        public string hall { get; set; }
        
        /// <summary>
        /// present and done are plain bools that read false when unset, whereas isok further down
        /// is bool? and can also be null.
        /// </summary>
        public bool present { get; set; }

        public bool done { get; set; }
        
        public int? owner_id { get; set; }
        
        public string comment { get; set; }
        
        public string owner { get; set; }

        public int? contract_id { get; set; }
        
        public bool own { get; set; }
        
        public string contract { get; set; }
        
        public bool? isok { get; set; }
        
        /// <summary>
        /// row is nullable yet carries NumberRounding 0, like the non-nullable counts above.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? row { get; set; }
        
        public int? product_group_id { get; set; }
        
        public string product_group { get; set; }
        
        public int? product_supply_id { get; set; }
        
        public string product_supply { get; set; }
        
        public bool wrote_off { get; set; }
        
        public int? location_id { get; set; }
        
        public bool kd { get; set; }
        
        public bool h5630 { get; set; }
        
        public bool tanalith { get; set; }
        
        public bool creol { get; set; }
        
        public string other { get; set; }
        
        public int? cert_id { get; set; }
        
        public string cert { get; set; }
        
        public bool bron { get; set; }
        
        /// <summary>
        /// net_price, pack_price and sales_price are decimal? with NumberRounding 2, so a row
        /// without a price holds null rather than 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? net_price { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_price { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? sales_price { get; set; }
        
        /// <summary>
        /// pack_treatment_previous is the single property set to NumberRounding 4; the other
        /// prices, pack_price_piece and square_meters all use 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? pack_treatment_previous { get; set; }

        public int? sawmill_id { get; set; }
        
        public string sawmill { get; set; }
        
        public int? purchase_contract_id { get; set; }
        
        public string purchase_contract { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? base_price { get; set; }

        public int? act_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? price_previous_tr_c { get; set; }
        
        public string in_doc { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? net_base_price { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }

        public DateTime? in_date { get; set; }
        
        public int? invoice_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_base_price { get; set; }
        
        public string out_doc { get; set; }
        
        public DateTime? out_date { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_sales_price { get; set; }
        
        public bool mp { get; set; }
        
        public int? customer_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_treatment_all { get; set; }
        
        public string customer { get; set; }
        
        public int? country_id { get; set; }
        
        public string country { get; set; }
        
        public string number1 { get; set; }
        
        /// <summary>
        /// number2 is long? with NumberRounding 0, the only numeric one of number1, number2 and
        /// number3.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public long? number2 { get; set; }
        
        public string number3 { get; set; }
        
        public int? processing_work_id_in { get; set; }
        
        public int? processing_work_id_out { get; set; }
        
        public string in_details { get; set; }
        
        public int? shipment_id { get; set; }
        
        public string shipment { get; set; }
        
        public DateTime? in_date_pack { get; set; }
        
        public string bench_made { get; set; }
        
        public int? bench_made_id { get; set; }
        
        public string out_details { get; set; }
        
        public string bench_used { get; set; }
        
        public int? bench_used_id { get; set; }
        
        public DateTime? out_date_pack { get; set; }
        
        public int? bench_group_id_made { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? running_meters { get; set; }
        
        public bool finger_jointed { get; set; }
        
        /// <summary>
        /// filter_id and related_id are both plain ints and default to 0. In
        /// product_stock_no_waybillGridViewModel, related_id is int? and defaults to null instead.
        /// </summary>
        public int filter_id { get; set; }
        
        public int related_id { get; set; }
        
        public int? treatment_id { get; set; }
        
        public int? bench_group_id_used { get; set; }
        
        public string sizes_purchase_padded { get; set; }
        
        public int? profile_group_id { get; set; }
        
        /// <summary>
        /// running_meters_piece mirrors running_meters: it is nullable too and uses NumberRounding
        /// 3.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? running_meters_piece { get; set; }
        
        public int? treatment_paint_id { get; set; }
        
        public string processing_name { get; set; }
        
        public int? treatment_shape_id { get; set; }
        
        public string article_base { get; set; }
        
        public int? location_made_id { get; set; }
        
        /// <summary>
        /// pack_price_piece is decimal? with NumberRounding 2, matching pack_price. It is not
        /// derived here from pack_price and ppp_piece.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_price_piece { get; set; }
        
        public string article_der { get; set; }
        
        public int? article_type_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? minibundle_total { get; set; }
        
        public int? article_group_id { get; set; }
        
        public int? treatment_paint_group_id { get; set; }
        
        public int? location_used_id { get; set; }
        
        /// <summary>
        /// material_product is a plain string with no paired id property in this class.
        /// </summary>
        public string material_product { get; set; }
        
        /// <summary>
        /// actual_finished is DateTime? and is stored apart from the bool finished. A row can
        /// therefore hold finished true with a null actual_finished, and nothing here ties the two
        /// together.
        /// </summary>
        public DateTime? actual_finished { get; set; }
        
        public bool finished { get; set; }
        
        public bool clear { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? humidity { get; set; }
        
        public string treatment_refinement { get; set; }
        
        /// <summary>
        /// Here square_meters carries NumberRounding 2, the same setting as the prices.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? square_meters { get; set; }
        
    }
}
