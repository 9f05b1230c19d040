/*
 * Links one payment to one purchase invoice through two required ids and an optional total, and
 * exposes virtual navigation properties for both ends.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class purchase_invoice_payment
    {
        [Required]
        public int id { get; set; }

        [Required]
        public int payment_id { get; set; }

        [Required]
        public int purchase_invoice_id { get; set; }

        /// <summary>
        /// total is nullable, so a link can exist without an amount.
        /// </summary>
        public Nullable<decimal> total { get; set; }
    
        public virtual payment payment { get; set; }
        public virtual purchase_invoice purchase_invoice { get; set; }
    }
}
