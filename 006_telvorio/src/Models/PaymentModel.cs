/*
 * Form model for a payment with a nullable total and a list of purchase invoice rows, each with a
 * selected flag.
 */
using System;
using System.Collections.Generic;
using QuabeRio;


namespace telvorio.Models
{
    public class PaymentModel : FormModel
    {
        public int id { get; set; }
        public string number { get; set; }
        public DateTime sentdate { get; set; }
        public Nullable<decimal> total { get; set; }
        public int account_id { get; set; }
        public bool archived { get; set; }
        public List<PurchaseInvoiceModel> purchase_invoice { get; set; }
    }

    public class PurchaseInvoiceModel
    {
        public int id { get; set; }
        public int rel_id { get; set; }
        public string number { get; set; }
        public decimal total { get; set; }
        /// <summary>
        /// Nullable, unlike total, so a row may carry no value here; rel_id and rel_total are kept
        /// separate from id and total.
        /// </summary>
        public decimal? rel_total { get; set; }
        public bool selected { get; set; }
    }
}
