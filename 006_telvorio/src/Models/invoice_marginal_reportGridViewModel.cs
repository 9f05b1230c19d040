/*
 * Holds one row of a per-invoice margin grid: text that names the invoice, its buyer, seller,
 * trader, ship, contract and currency, followed by nullable volume, money and margin figures. The
 * class has no logic. The code that fills it decides every value, and a null in any Nullable
 * property means no value was given rather than zero. QuabeRio.QuabeRioModel attributes attach a
 * NumberRounding count to numeric properties, and the counts used here run from 0 to 6.
 */
using System;

namespace telvorio.Models
{
    public class invoice_marginal_reportGridViewModel
    {
        /// <summary>
        /// id and invoice_type_id are non-nullable ints, so a row built without them holds 0
        /// instead of null.
        /// </summary>
        public int id { get; set; }
        public string invoice { get; set; }
        /// <summary>
        /// sentdate is a non-nullable DateTime and reads DateTime.MinValue when unset, whereas due
        /// further down can be null.
        /// </summary>
        public System.DateTime sentdate { get; set; }
        public string buyer { get; set; }
        public string trader { get; set; }
        public int invoice_type_id { get; set; }
        /// <summary>
        /// article_group_id_largest and the article_group_largest text below are separate nullable
        /// values, and nothing in the class keeps them consistent.
        /// </summary>
        public Nullable<int> article_group_id_largest { get; set; }
        public string article_group_largest { get; set; }
        public string seller { get; set; }
        public string largest_supplier { get; set; }
        public string ship { get; set; }
        public string contract { get; set; }
        public string seller_invoices { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// rate_real has the highest NumberRounding in the class. A rate such as 1.0834567 is
        /// tagged for 6 places, while an amount such as value_w_vat = 1200.456 is tagged for 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 6)]
        public Nullable<decimal> rate_real { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> value_w_vat { get; set; }
        /// <summary>
        /// m3, m3_sizes2 and m3_sizes3 are tagged with 3 places, unlike the m3margin trio below,
        /// which uses 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> m3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> m3_sizes2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> m3_sizes3 { get; set; }
        /// <summary>
        /// terms is a nullable int tagged with 0 places, and as an integer it has no fraction to
        /// begin with.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> terms { get; set; }
        public Nullable<System.DateTime> due { get; set; }
        /// <summary>
        /// paid is Nullable&lt;bool&gt; here, but the invoice row models in this namespace type
        /// paid as Nullable&lt;DateTime&gt;, so one cannot be assigned to the other.
        /// </summary>
        public Nullable<bool> paid { get; set; }
        public string comment { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> receipts { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> purchase { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> expenses { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> price_change { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> m3margin { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> m3margin_sizes2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> m3margin_sizes3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin { get; set; }
        /// <summary>
        /// margin_pct and margin_anticipated_percentage are tagged with 2 places like the amounts.
        /// Nothing in the class fixes whether they hold a fraction such as 0.12 or a number such as
        /// 12.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin_pct { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin_anticipated_percentage { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin_anticipated { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin_anticipated_norm { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin_wo_insurance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> margin_inv_currency { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> pay_to_seller { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> freight { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> inland { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> insurance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> baf { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> rent { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> rhd { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> customs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> agent_comm { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> work_treat_price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> reman { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> transport { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> previous_treatment { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> other { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> ret { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> rebate { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> fas_autocalc { get; set; }
        /// <summary>
        /// non_timber is a non-nullable bool that reads false when unset, while contract_id is
        /// nullable, so a null contract_id can show a row without a contract id.
        /// </summary>
        public string country { get; set; }
        public bool non_timber { get; set; }
        public string external_code { get; set; }
        public Nullable<int> contract_id { get; set; }
    }
}
