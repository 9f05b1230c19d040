/*
 * Pairs an invoice id with an optional paid amount, where null means no amount is stored.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class purchase_invoice_paid
    {
        [Required]
        public int id { get; set; }

        public Nullable<decimal> paid { get; set; }
    }
}
