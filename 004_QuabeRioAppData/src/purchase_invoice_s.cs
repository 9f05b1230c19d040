/*
 * Holds an invoice row with number, dates, account, total, currency and rate, our own numbering,
 * expense category, lock time, audit stamps, representor, VAT id and VAT totals. Its fields match
 * the leading fields of purchase_invoice_list one for one. As elsewhere, the attributes act only
 * under a DataAnnotations validator, and required ints, bools and DateTimes validate even at their
 * defaults.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class purchase_invoice_s
    {
        [Required]
        public int id { get; set; }

        [StringLength(100)]
        public string number { get; set; }

        [Required]
        public System.DateTime sentdate { get; set; }

        public Nullable<System.DateTime> due { get; set; }

        [Required]
        public int account_id { get; set; }

        [Required]
        public decimal total { get; set; }

        [Required]
        public bool archived { get; set; }

        /// <summary>
        /// comment has no StringLength, so validation does not bound its length.
        /// </summary>
        public string comment { get; set; }

        public Nullable<int> external_id { get; set; }

        [StringLength(100)]
        public string external_number { get; set; }

        [Required]
        public int currency_id { get; set; }

        public Nullable<decimal> rate { get; set; }

        [Required]
        public int number_our { get; set; }

        [StringLength(100)]
        public string number_our_suffix { get; set; }

        public Nullable<int> expenses_category_id { get; set; }

        public Nullable<System.DateTime> external_date { get; set; }

        public Nullable<System.DateTime> locked { get; set; }

        /// <summary>
        /// rounding_correction is stored as given and not applied to total or the VAT totals here.
        /// </summary>
        public Nullable<decimal> rounding_correction { get; set; }

        [Required]
        public System.DateTime wr_created { get; set; }

        [Required]
        public int wr_creator { get; set; }

        [Required]
        public System.DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        public Nullable<int> representor_id { get; set; }

        [Required]
        public int vat_id { get; set; }

        public Nullable<decimal> total_value { get; set; }

        public Nullable<decimal> total_value_vat { get; set; }

        public Nullable<decimal> total_value_vat_corrected { get; set; }

        [StringLength(112)]
        public string number_our_full { get; set; }
    }
}
