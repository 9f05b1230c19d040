/*
 * Holds one grid row of stock data as a flat set of public read-write auto-properties, with no
 * methods, validation or logic. Whatever builds the row must fill every value, and whatever shows
 * the row reads them back unchanged. Several references come as a pair: a numeric id next to a
 * string with the same stem, such as stock_id with stock or hall_id with hall. Unset nullable
 * properties stay null, and plain value types fall back to 0 or false. Many numeric properties
 * carry a QuabeRioModel attribute whose NumberRounding setting runs from 0 to 4.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;

namespace telvorio.Models
{
    /// <summary>
    /// There is no constructor and nothing links the two halves of a pair, so setting stock_id
    /// leaves stock untouched and the caller must keep both in step.
    /// </summary>
    public class product_stock_no_waybillGridViewModel
    {
        
        /// <summary>
        /// id is a plain int, so a row built without setting it reports 0 rather than null.
        /// </summary>
        public int id { get; set; }
        
        public string number { get; set; }
        
        public string number_legacy { get; set; }
        
        public bool done { get; set; }
        
        public int stock_id { get; set; }
        
        public string stock { get; set; }
        
        /// <summary>
        /// hall_id is int? and stays null for a row with no hall, whereas stock_id above is a plain
        /// int and is never null.
        /// </summary>
        public int? hall_id { get; set; }
        
        public string hall { get; set; }
        
        public bool present { get; set; }
        
        public int species_id { get; set; }
        
        public string species { get; set; }
        
        public int? grade_id { get; set; }
        
        public string grade { get; set; }
        
        /// <summary>
        /// The setter stores the full decimal it is given and does no rounding itself. The
        /// attribute only attaches NumberRounding 2 to height and width, and 0 to the whole-number
        /// length and ppp below.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal height { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal width { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int length { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int ppp { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal height_purchase { get; set; }
        
        /// <summary>
        /// volume uses NumberRounding 3, one step finer than the sizes at 2. volume_purchase
        /// further down uses 3 as well.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal volume { get; set; }
        
        public int? length_mix_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal width_purchase { get; set; }
        
        public string mark { get; set; }
        
        public string mix { get; set; }
        
        public string comment { get; set; }
        
        public int? contract_id { get; set; }
        
        public string contract { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal volume_purchase { get; set; }
        
        /// <summary>
        /// isok is bool?, so it has three states: true, false, or null when never set. The plain
        /// bool flags such as done and present default to false.
        /// </summary>
        public bool? isok { get; set; }
        
        public int? owner_id { get; set; }
        
        /// <summary>
        /// row is nullable yet carries NumberRounding 0, the same setting used for the non-nullable
        /// length and ppp.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? row { get; set; }
        
        public string owner { get; set; }
        
        public int? customer_id { get; set; }
        
        public bool own { get; set; }
        
        public string customer { get; set; }
        
        public int? product_group_id { get; set; }
        
        public string product_group { get; set; }
        
        public int? product_supply_id { get; set; }
        
        public string product_supply { get; set; }
        
        /// <summary>
        /// kd, h5630, tanalith and creol are independent bool properties, and nothing here stops
        /// several of them from being true at once.
        /// </summary>
        public bool kd { get; set; }
        
        public bool h5630 { get; set; }
        
        public bool tanalith { get; set; }
        
        public int? location_id { get; set; }
        
        public bool creol { get; set; }
        
        public string other { get; set; }
        
        public int? cert_id { get; set; }
        
        public string cert { get; set; }
        
        public bool bron { get; set; }
        
        /// <summary>
        /// net_price, pack_price and sales_price are decimal? with NumberRounding 2, so an unpriced
        /// row holds null instead of 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? net_price { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_price { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? sales_price { get; set; }
        
        public string number1 { get; set; }
        
        /// <summary>
        /// number2 is long? while number1 and number3 are strings, so only number2 carries a
        /// numeric value and a NumberRounding of 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public long? number2 { get; set; }
        
        public string purchase_contract { get; set; }
        
        public string sawmill { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? base_price { get; set; }

        public string in_doc { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? price_previous_tr_c { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? net_base_price { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }
        public int? sawmill_id { get; set; }
        
        public bool wrote_off { get; set; }
        
        /// <summary>
        /// pack_treatment_previous is the only property here set to NumberRounding 4; every other
        /// price uses 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? pack_treatment_previous { get; set; }
        
        public string number3 { get; set; }
        
        public int? act_id { get; set; }
        
        public int? invoice_id { get; set; }

        public int? country_id { get; set; }
        
        public string country { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_base_price { get; set; }
        
        /// <summary>
        /// in_date is DateTime? and stays null for a row with no incoming event. out_date,
        /// in_date_pack and out_date_pack follow the same rule.
        /// </summary>
        public DateTime? in_date { get; set; }
        
        public int? purchase_contract_id { get; set; }
        
        public string out_doc { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_sales_price { get; set; }
        
        public bool mp { get; set; }
        
        public DateTime? out_date { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_treatment_all { get; set; }
        
        /// <summary>
        /// filter_id is a plain int that defaults to 0, while related_id just below is int? and
        /// defaults to null.
        /// </summary>
        public int filter_id { get; set; }
        
        public int? processing_work_id_in { get; set; }
        
        public int? related_id { get; set; }
        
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
        
        public int? treatment_id { get; set; }
        
        public int? bench_group_id_used { get; set; }
        
        /// <summary>
        /// sizes_purchase_padded is a plain string. Nothing here builds it from height_purchase or
        /// width_purchase, so it can differ from them if they are set separately.
        /// </summary>
        public string sizes_purchase_padded { get; set; }
        
        public int? profile_group_id { get; set; }
        
        public int? treatment_paint_id { get; set; }
        
        public string processing_name { get; set; }
        
        public int? treatment_shape_id { get; set; }
        
        public string article_base { get; set; }
        
        public int? location_made_id { get; set; }
        
        public string article_der { get; set; }
        
        public int? article_type_id { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? minibundle_total { get; set; }
        
        public int? article_group_id { get; set; }
        
        public int? treatment_paint_group_id { get; set; }
        
        public int? location_used_id { get; set; }
        
        public DateTime? actual_finished { get; set; }
        
        public bool finished { get; set; }
        
        public bool clear { get; set; }
        
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? humidity { get; set; }
        
        public string treatment_refinement { get; set; }
        
        /// <summary>
        /// Unlike the decimals above it, square_meters carries no QuabeRioModel attribute, so no
        /// NumberRounding value is attached to it.
        /// </summary>
        public decimal? square_meters { get; set; }
        
    }
}
