/*
 * Describes one load move row for a grid. It holds the article, length, direction and plain
 * quantities, price and total, a series of rounded volume and total figures for measured, reject
 * and d1 to d3, and text for accounts, buyer, seller, codes, forest data and waybill links. Most
 * ids and figures are nullable. The non-nullable ones, such as article_id, type_id,
 * account_id_other, quantity_dir, quantity, wr_created and checked, read 0, false or
 * DateTime.MinValue when unset. NumberRounding counts on QuabeRioModel attributes run from 0 to 4.
 */
using System;

namespace telvorio.Models
{
    public class load_move_listGridViewModel
    {
        public int id { get; set; }
        public string article_base { get; set; }
        /// <summary>
        /// article_id is non-nullable, unlike the nullable article_type_id and article_group_id
        /// further down.
        /// </summary>
        public int article_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> length { get; set; }
        /// <summary>
        /// quantity_dir and quantity are both non-nullable decimals tagged with 3 places, and they
        /// are stored as separate values.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal quantity_dir { get; set; }
        public string doc_info { get; set; }
        public string number_full { get; set; }
        public int type_id { get; set; }
        public int account_id_other { get; set; }
        public string yard { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal quantity { get; set; }
        /// <summary>
        /// price and price_orig are both tagged with 4 places, while total uses 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public Nullable<decimal> price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> total { get; set; }
        public Nullable<int> article_type_id { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public Nullable<System.DateTime> sentdate { get; set; }
        /// <summary>
        /// The round_volume and round_total properties are all tagged with 3 places. This includes
        /// the totals, unlike total above at 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_volume_reject { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> reject_total { get; set; }
        /// <summary>
        /// outbound_waybill_fw is a nullable int tagged with 0 places, and it is a separate
        /// property from outbound_waybill_id_forward at the end.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> outbound_waybill_fw { get; set; }
        public Nullable<System.DateTime> measured_time { get; set; }
        public bool measured_checked_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_volume_measured { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_volume_d1 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_total_d1 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_volume_d2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_total_d2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_volume_d3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> round_total_d3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> quantity_estimate { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> quantity2 { get; set; }
        public string account_from { get; set; }
        public string account_to { get; set; }
        public string buyer { get; set; }
        public string seller { get; set; }
        public string invoice { get; set; }
        public string buyer_code { get; set; }
        public string cadastre_code { get; set; }
        public string forest_notice { get; set; }
        public Nullable<int> contract_delivery_id { get; set; }
        public Nullable<int> purchase_waybill_id { get; set; }
        public string seller_code { get; set; }
        /// <summary>
        /// wr_created is a non-nullable DateTime, while sentdate, measured_time, forest_date and
        /// waybill_out_date are nullable.
        /// </summary>
        public System.DateTime wr_created { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> weight { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> moisture { get; set; }
        public string measure_report { get; set; }
        public string forest_stock { get; set; }
        public Nullable<System.DateTime> forest_date { get; set; }
        public Nullable<int> contract_id { get; set; }
        public Nullable<int> measure_method_id { get; set; }
        public Nullable<int> cert_id { get; set; }
        public Nullable<int> file_id_csv { get; set; }
        /// <summary>
        /// pefc_percent is a decimal, so it can hold 37.5, yet it is tagged with 0 places.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<decimal> pefc_percent { get; set; }
        public Nullable<int> stock_id_from { get; set; }
        public Nullable<int> stock_id_to { get; set; }
        public Nullable<int> waybill_id { get; set; }
        public string description { get; set; }
        public string previous_owner_name { get; set; }
        /// <summary>
        /// checked is a C# keyword, so @ lets it serve as a property name. The property's name is
        /// still checked, without the @, when read by reflection.
        /// </summary>
        public bool @checked { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public Nullable<decimal> price_orig { get; set; }
        public string previous_owner_code { get; set; }
        public string forest_contract { get; set; }
        public string comment { get; set; }
        public Nullable<System.DateTime> waybill_out_date { get; set; }
        public Nullable<int> outbound_waybill_id_forward { get; set; }
    }
}
