using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Bank account owned by a company, with optional currency, linked to companies and invoices.
    /// </summary>
    public class bank_account
    {
        /// <summary>
        /// The collections start empty so callers can add items without a null check.
        /// </summary>
        public bank_account()
        {
            this.account = new HashSet<account>();
            this.invoice = new HashSet<invoice>();
        }

        /// <summary>
        /// ID.
        /// </summary>
        [Required]
        public int id { get; set; }

        /// <summary>
        /// Frivillig beskrivande text.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        /// <summary>
        /// Bankens namn.
        /// </summary>
        [StringLength(100)]
        public string bank_name { get; set; }

        /// <summary>
        /// IBAN.
        /// </summary>
        [StringLength(35)]
        public string iban { get; set; }

        /// <summary>
        /// Bic (swiftkod).
        /// </summary>
        [StringLength(11)]
        public string bic { get; set; }

        /// <summary>
        /// Kontonummer.
        /// </summary>
        [StringLength(35)]
        public string account_number { get; set; }

        /// <summary>
        /// Sortcode (BACS).
        /// </summary>
        [StringLength(30)]
        public string sort_code { get; set; }

        /// <summary>
        /// Arkiverad.
        /// </summary>
        [Required]
        public bool archived { get; set; }

        /// <summary>
        /// Bolags ID.
        /// </summary>
        [Required]
        public int account_id { get; set; }

        /// <summary>
        /// Rubrik.
        /// </summary>
        [StringLength(255)]
        public string heading { get; set; }

        /// <summary>
        /// Valuta.
        /// </summary>
        public int? currency_id { get; set; }

        /// <summary>
        /// Externkod.
        /// </summary>
        [StringLength(100)]
        public string external_code { get; set; }

        /// <summary>
        /// Valt som default.
        /// </summary>
        [Required]
        public bool is_default { get; set; }

        /// <summary>
        /// Bankgironummer.
        /// </summary>
        [StringLength(20)]
        public string bankgiro { get; set; }

        /// <summary>
        /// Two navigations to account: this collection and account1. Which foreign key each one
        /// follows is not set in this class.
        /// </summary>
        public virtual ICollection<account> account { get; set; }
        public virtual account account1 { get; set; }
        public virtual currency currency { get; set; }

        /// <summary>
        /// Fakturor.
        /// </summary>
        public virtual ICollection<invoice> invoice { get; set; }
        /// <summary>
        /// Builds a new object from currency_id each time it is read, so changes are not kept
        /// between reads.
        /// </summary>
        public BankAccountCustomData select_custom_data { get { return new BankAccountCustomData(currency_id); } }
    }
}
