/*
 * Holds an invoice row with header fields, audit stamps, VAT totals and payment figures such as
 * paid, topay and ispaid. It contains every field of purchase_invoice_s, followed by account,
 * supplier_country_id, payment and discrepancy fields and a value_off flag. All figures are stored
 * as given, so ispaid, topay and paid are not kept in step by this class.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class purchase_invoice_list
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

        /// <summary>
        /// total is a required decimal while the total_value variants further down are nullable, so
        /// an unset total reads 0 and still validates.
        /// </summary>
        [Required]
        public decimal total { get; set; }

        [Required]
        public bool archived { get; set; }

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

        /// <summary>
        /// locked is a nullable DateTime; null and a set value are the only two states stored here.
        /// </summary>
        public Nullable<System.DateTime> locked { get; set; }

        public Nullable<decimal> rounding_correction { get; set; }

        /// <summary>
        /// Required on DateTime always passes, because the value is never null; an unset stamp
        /// stays default(DateTime) and still validates.
        /// </summary>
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

        /// <summary>
        /// number_our_full is capped at 112 characters, longer than the 100-character suffix alone.
        /// </summary>
        [StringLength(112)]
        public string number_our_full { get; set; }

        /// <summary>
        /// account accepts an empty string but not null when validated.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account { get; set; }

        [Required]
        public int supplier_country_id { get; set; }

        public Nullable<decimal> paid { get; set; }

        public Nullable<decimal> topay { get; set; }

        /// <summary>
        /// ispaid is a separate bool, not computed from paid or topay, so a stored row can hold
        /// values that disagree.
        /// </summary>
        [Required]
        public bool ispaid { get; set; }

        public Nullable<decimal> discrepancy { get; set; }

        public Nullable<decimal> volume_value { get; set; }

        [Required]
        public bool value_off { get; set; }
    }
}
