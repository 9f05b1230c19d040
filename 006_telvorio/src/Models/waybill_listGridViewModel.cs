/*
 * Flat grid row for the waybill list. It holds the sender, receiver and issuer accounts as ids and
 * display names, volume and pack counts, and treatment, freight, transport and other charges with
 * their invoice numbers. It also holds transporter details and state flags. It is a plain data
 * holder, and no total here is computed from the other amounts.
 */
using System;

namespace telvorio.Models
{
    public class waybill_listGridViewModel
    {
        public int id { get; set; }
        /// <summary>
        /// Counts such as number and packs use NumberRounding = 0, volume uses 3 and money amounts
        /// use 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding=0)]
        public Nullable<int> number { get; set; }
        public DateTime sentdate { get; set; }
        public int account_from_id { get; set; }
        public int account_to_id { get; set; }
        public string account_issuer { get; set; }
        public string account_from { get; set; }
        public string account_to { get; set; }
        public string external_number { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=3)]
        public Nullable<decimal> volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=0)]
        public Nullable<int> packs { get; set; }
        public string comment { get; set; }
        public bool is_being_loaded { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no finished time; is_being_loaded is a separate flag and is
        /// not derived from it.
        /// </summary>
        public Nullable<DateTime> finished { get; set; }
        /// <summary>
        /// invoice holds text and invoice_id a nullable id, and nothing in this class keeps the two
        /// in step.
        /// </summary>
        public string invoice { get; set; }
        public bool finger_jointed { get; set; }
        public bool edge_glued { get; set; }
        public Nullable<int> treatment_id { get; set; }
        public string treatment { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> treatment_price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> treatment_sum { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> freight_price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> other_price { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> transport_price { get; set; }
        public string treatment_invoice_nr { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> price_change { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> change_sum { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> total_purchase { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> total_treatment_prev { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public Nullable<decimal> total { get; set; }
        /// <summary>
        /// The transporter account id is nullable, and the transporter's car number and name are
        /// plain strings held beside it.
        /// </summary>
        public Nullable<int> account_id_transporter { get; set; }
        public string transport_invoice { get; set; }
        public string freight_invoice_nr { get; set; }
        public string other_invoice_nr { get; set; }
        public string transporter_car_number { get; set; }
        public string transporter_name { get; set; }
        public Nullable<int> invoice_id { get; set; }
        public bool archived { get; set; }
    }
}
