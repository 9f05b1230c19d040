/*
 * Describes a named VAT rate stored as a percentage, with an optional external accounting code and
 * flags for archiving and no_turnover. Invoices, purchase invoices and settings refer to it.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class vat
    {
        /// <summary>
        /// Turns the stored percentage into a fraction using decimal division: a tax_percent of 21
        /// gives 0.21, and 7.5 gives 0.075.
        /// </summary>
        public decimal tax_percent_value { get { return this.tax_percent / 100; } }

        /// <summary>
        /// Each collection starts empty, so a new rate can be attached to invoices and settings
        /// without a null check.
        /// </summary>
        public vat()
        {
            this.invoice = new HashSet<invoice>();
            this.purchase_invoice = new HashSet<purchase_invoice>();
            this.settings = new HashSet<settings>();
        }

        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public decimal tax_percent { get; set; }
        [StringLength(100)]
        public string external_accounting_code { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public bool no_turnover { get; set; }

        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<purchase_invoice> purchase_invoice { get; set; }
        public virtual ICollection<settings> settings { get; set; }
    }
}
