/*
 * Describes one invoice row for a row-list grid. It holds the row's article, quantity, price,
 * totals, pack counts, volumes and three numbered sets of dimensions, together with invoice-level
 * data such as number, issuer, customer, dates, currency, rate and shipment. Compared with
 * invoice_row_cost_listGridViewModel it adds article_group_id, article_group, our_price_per_meter,
 * account_id_to, profile, profile_group_id, treatment_paint_id, article_length and species_id, and
 * it drops the cost fields. It is a plain property bag. Its numeric properties carry QuabeRioModel
 * NumberRounding counts from 0 to 6.
 */
using System;

namespace telvorio.Models
{
    public class invoice_row_listGridViewModel
    {
        /// <summary>
        /// id and row_id are both non-nullable, so each reads 0 when unset. Here id comes before
        /// row_id, the reverse of the cost list model.
        /// </summary>
        public int id { get; set; }
        public int row_id { get; set; }
        public string number_full { get; set; }
        public string invoice_type { get; set; }
        public string issuer { get; set; }
        public string customer { get; set; }
        public System.DateTime sentdate { get; set; }
        public string article_base { get; set; }
        public string article_der { get; set; }
        /// <summary>
        /// article_group_id is nullable and separate from the article_group text, and the class
        /// does not keep the two in step.
        /// </summary>
        public Nullable<int> article_group_id { get; set; }
        public string article_group { get; set; }
        public string name { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal quantity { get; set; }
        public Nullable<int> row_price_basis_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal price { get; set; }
        public string currency { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> row_total { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> row_total_normal { get; set; }
        /// <summary>
        /// our_price_per_meter is tagged with 3 places, which sits between price at 4 and the row
        /// totals at 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> our_price_per_meter { get; set; }
        /// <summary>
        /// packs_row, ppp and packs below are nullable ints tagged with 0 places.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs_row { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> ppp { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> meters_row { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume_row { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume2_row { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume3_row { get; set; }
        /// <summary>
        /// height, height2 and height3 pair with width, width2 and width3 by their number suffix.
        /// All six are nullable decimals tagged with 2 places.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> height3 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width2 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> width3 { get; set; }
        public string lengths { get; set; }
        public string mark { get; set; }
        /// <summary>
        /// row_vat here is declared before reference, the opposite order from the cost list model.
        /// Declaration order does not change the property names.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> row_vat { get; set; }
        public string reference { get; set; }
        public Nullable<int> cert_id { get; set; }
        public string cert { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int number { get; set; }
        public string action { get; set; }
        public Nullable<int> article_id { get; set; }
        public int invoice_type_id { get; set; }
        public bool archived { get; set; }
        public Nullable<System.DateTime> due { get; set; }
        /// <summary>
        /// paid is Nullable&lt;DateTime&gt; in this model, not the Nullable&lt;bool&gt; of the
        /// margin report model.
        /// </summary>
        public Nullable<System.DateTime> paid { get; set; }
        public int customer_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> vat { get; set; }
        public Nullable<int> contract_id { get; set; }
        public string trader { get; set; }
        public string contract { get; set; }
        public string country { get; set; }
        /// <summary>
        /// account_id_to, profile_group_id and treatment_paint_id are nullable ints, so each can be
        /// absent on a given row.
        /// </summary>
        public Nullable<int> account_id_to { get; set; }
        public string profile { get; set; }
        public Nullable<int> profile_group_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> total { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 6)]
        public Nullable<decimal> rate { get; set; }
        /// <summary>
        /// article_length is a nullable int tagged with 0 places, and it is kept apart from the
        /// free-text lengths above.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> article_length { get; set; }
        public int currency_id { get; set; }
        /// <summary>
        /// species_id is nullable, while currency_id just above is non-nullable and reads 0 when
        /// unset.
        /// </summary>
        public Nullable<int> species_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> normal { get; set; }
        public string intrastat { get; set; }
        public Nullable<System.DateTime> spec_date { get; set; }
        /// <summary>
        /// intrast is Nullable&lt;bool&gt;, but intrastat above is a string, so the two similar
        /// names are not interchangeable.
        /// </summary>
        public Nullable<bool> intrast { get; set; }
        public Nullable<int> shipment_id { get; set; }
        public string shipment { get; set; }
        public int issuer_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs { get; set; }
        public Nullable<int> trader_id { get; set; }
        public string seller { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// price_basis_id is a separate property from row_price_basis_id near the top, and the two
        /// can differ.
        /// </summary>
        public Nullable<int> price_basis_id { get; set; }
    }
}
