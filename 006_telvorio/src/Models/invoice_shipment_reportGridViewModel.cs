/*
 * Holds one row of a shipment report grid. It has the account, contract and invoice number, a
 * nullable shipment_id and mark, and nullable figures for packs, volume, total, a run of charges,
 * comm, fas and net_pay. The class is only properties. Nothing here derives net_pay or total from
 * the charges, so any sum comes from the code that fills the row.
 */
using System;

namespace telvorio.Models
{
    public class invoice_shipment_reportGridViewModel
    {
        /// <summary>
        /// id is the only non-nullable property, so every other int and decimal can be null.
        /// </summary>
        public int id { get; set; }
        public string account { get; set; }
        public string contract { get; set; }
        public string number_full { get; set; }
        public Nullable<int> shipment_id { get; set; }
        public string mark { get; set; }
        /// <summary>
        /// packs is tagged with 0 places, volume with 3, and each money figure from total to
        /// net_pay with 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public Nullable<decimal> volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> total { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> freight { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> insurance { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> baf { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> inland { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> ret { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> expenses_other { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> comm { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> fas { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public Nullable<decimal> net_pay { get; set; }
        public Nullable<int> contract_id { get; set; }
    }
}
