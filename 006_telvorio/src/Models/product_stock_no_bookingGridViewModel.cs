/*
 * Each instance holds one row of the stock grid for packages without a booking, as plain
 * auto-properties with no logic. It has the same property names and types as
 * product_stock_bookingGridViewModel, declared in a different order. The two classes differ in two
 * NumberRounding settings: pack_treatment_previous and square_meters. The rounding attributes set
 * how many decimals the grid shows for a column, and nothing here checks that related columns
 * agree.
 */
using System;

namespace telvorio.Models
{
    public class  product_stock_no_bookingGridViewModel
    {
        /// <summary>
        /// id, stock_id, species_id, filter_id and related_id are plain System.Int32 values, so an
        /// unset one reads 0 rather than null. The Nullable&lt;System.Int32&gt; keys can stay
        /// empty.
        /// </summary>
        public System.Int32 id { get; set; } 
        public System.String number { get; set; }
        public System.String number_legacy { get; set; }
        /// <summary>
        /// done, present, own and the other System.Boolean flags read false when they are not
        /// filled. This row cannot tell an unknown flag from a false one.
        /// </summary>
        public System.Boolean done { get; set; } 
        public System.Int32 stock_id { get; set; } 
        public System.String stock { get; set; }
        /// <summary>
        /// hall_id and hall form a key plus its display text. The class keeps no link between them,
        /// so both have to be set together for the row to stay consistent.
        /// </summary>
        public Nullable<System.Int32> hall_id { get; set; } 
        public System.String hall { get; set; }
        public System.Boolean present { get; set; } 
        public System.Int32 species_id { get; set; } 
        public System.String species { get; set; }
        public Nullable<System.Int32> grade_id { get; set; } 
        public System.String grade { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public System.Decimal height { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public System.Decimal width { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public System.Int32 length { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public System.Int32 ppp { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public System.Decimal height_purchase { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public System.Decimal volume { get; set; } 
        public Nullable<System.Int32> length_mix_id { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public System.Decimal width_purchase { get; set; } 
        public System.String mark { get; set; }
        public System.String mix { get; set; }
        public System.String comment { get; set; }
        public Nullable<System.Int32> contract_id { get; set; } 
        public System.String contract { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public System.Decimal volume_purchase { get; set; } 
        /// <summary>
        /// isok is a nullable bool, so it has three states. null is a separate case from false for
        /// any code that reads it.
        /// </summary>
        public Nullable<System.Boolean> isok { get; set; } 
        public Nullable<System.Int32> owner_id { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<System.Int32> row { get; set; } 
        public System.String owner { get; set; }
        public Nullable<System.Int32> customer_id { get; set; } 
        public System.Boolean own { get; set; } 
        public System.String customer { get; set; }
        public Nullable<System.Int32> product_group_id { get; set; } 
        public System.String product_group { get; set; }
        public Nullable<System.Int32> product_supply_id { get; set; } 
        public System.String product_supply { get; set; }
        public System.Boolean kd { get; set; } 
        public System.Boolean h5630 { get; set; } 
        public System.Boolean tanalith { get; set; } 
        public Nullable<System.Int32> location_id { get; set; } 
        public System.Boolean creol { get; set; } 
        public System.String other { get; set; }
        public Nullable<System.Int32> cert_id { get; set; } 
        public System.String cert { get; set; }
        public System.Boolean bron { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> net_price { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> pack_price { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> sales_price { get; set; } 
        public System.String number1 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<System.Int64> number2 { get; set; } 
        public System.String purchase_contract { get; set; }
        public System.String sawmill { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> base_price { get; set; } 
        public System.String in_doc { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> price_previous_tr_c { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> net_base_price { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> price { get; set; } 
        public Nullable<System.Int32> sawmill_id { get; set; } 
        public System.Boolean wrote_off { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public Nullable<System.Decimal> pack_treatment_previous { get; set; } 
        public System.String number3 { get; set; }
        public Nullable<System.Int32> act_id { get; set; } 
        public Nullable<System.Int32> invoice_id { get; set; } 
        public Nullable<System.Int32> country_id { get; set; } 
        public System.String country { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> pack_base_price { get; set; } 
        /// <summary>
        /// in_date, out_date and the pack dates are nullable DateTime values. null stands for no
        /// date instead of DateTime's default.
        /// </summary>
        public Nullable<System.DateTime> in_date { get; set; } 
        public Nullable<System.Int32> purchase_contract_id { get; set; } 
        public System.String out_doc { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> pack_sales_price { get; set; } 
        public System.Boolean mp { get; set; } 
        public Nullable<System.DateTime> out_date { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<System.Decimal> pack_treatment_all { get; set; } 
        public System.Int32 filter_id { get; set; } 
        public Nullable<System.Int32> processing_work_id_in { get; set; } 
        public System.Int32 related_id { get; set; } 
        public Nullable<System.Int32> processing_work_id_out { get; set; } 
        public System.String in_details { get; set; }
        public Nullable<System.Int32> shipment_id { get; set; } 
        public System.String shipment { get; set; }
        public Nullable<System.DateTime> in_date_pack { get; set; } 
        public System.String bench_made { get; set; }
        public Nullable<System.Int32> bench_made_id { get; set; } 
        public System.String out_details { get; set; }
        public System.String bench_used { get; set; }
        public Nullable<System.Int32> bench_used_id { get; set; } 
        public Nullable<System.DateTime> out_date_pack { get; set; } 
        public Nullable<System.Int32> bench_group_id_made { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public System.Int32 length_piece { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public System.Int32 ppp_piece { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<System.Decimal> running_meters { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public System.Decimal volume_piece { get; set; } 
        public System.Boolean finger_jointed { get; set; } 
        public Nullable<System.Int32> treatment_id { get; set; } 
        public Nullable<System.Int32> bench_group_id_used { get; set; } 
        public System.String sizes_purchase_padded { get; set; }
        public Nullable<System.Int32> profile_group_id { get; set; } 
        public Nullable<System.Int32> treatment_paint_id { get; set; } 
        public System.String processing_name { get; set; }
        public Nullable<System.Int32> treatment_shape_id { get; set; } 
        public System.String article_base { get; set; }
        public Nullable<System.Int32> location_made_id { get; set; } 
        public System.String article_der { get; set; }
        public Nullable<System.Int32> article_type_id { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<System.Int32> minibundle_total { get; set; } 
        public Nullable<System.Int32> article_group_id { get; set; } 
        public Nullable<System.Int32> treatment_paint_group_id { get; set; } 
        public Nullable<System.Int32> location_used_id { get; set; } 
        public Nullable<System.DateTime> actual_finished { get; set; } 
        public System.Boolean finished { get; set; } 
        public System.Boolean clear { get; set; } 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<System.Int32> humidity { get; set; } 
        public System.String treatment_refinement { get; set; }
        /// <summary>
        /// square_meters has no NumberRounding attribute here, so unlike the booked-stock row it is
        /// not set to two decimals. It uses the C# decimal keyword, which is the same type as
        /// System.Decimal.
        /// </summary>
        public Nullable<decimal> square_meters { get; set; } 
    }
}
