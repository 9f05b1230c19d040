/*
 * Flat row summarizing a specification for listing, with no navigation properties. It holds a
 * number, send and invoice dates, and customer, issuer and from/to account ids with names. It also
 * carries contract, shipment and invoice group references, currency, rate, totals, flags and
 * status text.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class specification_list
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int number { get; set; }
        /// <summary>
        /// sentdate is nullable, so null means no send date. inv_date is a required non-nullable
        /// DateTime and defaults to DateTime.MinValue if it is never set.
        /// </summary>
        public Nullable<System.DateTime> sentdate { get; set; }
        [Required]
        public System.DateTime inv_date { get; set; }
        [Required]
        public int account_customer_id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string account_customer { get; set; }
        [Required]
        public int account_issuer_id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string account_issuer { get; set; }
        /// <summary>
        /// account_from must be non-null, though possibly empty, even though account_from_id is
        /// nullable, and account_to_id has no name string beside it.
        /// </summary>
        public Nullable<int> account_from_id { get; set; }
        public Nullable<int> account_to_id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string account_from { get; set; }
        public Nullable<int> contract_id { get; set; }
        [StringLength(4000)]
        public string contract { get; set; }
        public Nullable<int> shipment_id { get; set; }
        public Nullable<int> invoice_group_id { get; set; }
        [StringLength(100)]
        public string invoice_group { get; set; }
        public Nullable<decimal> fas { get; set; }
        /// <summary>
        /// currency allows at most 3 characters, and null passes.
        /// </summary>
        [StringLength(3)]
        public string currency { get; set; }
        public Nullable<decimal> rate { get; set; }
        public string comment { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> packs { get; set; }
        public Nullable<decimal> total { get; set; }
        /// <summary>
        /// These flags and waiting are non-nullable bools, so they read false when unset and
        /// [Required] cannot fail on them.
        /// </summary>
        [Required]
        public bool finger_jointed_any { get; set; }
        [Required]
        public bool edge_glued_any { get; set; }
        [Required]
        public bool waiting { get; set; }
        [StringLength(30)]
        public string invoice_status { get; set; }
        [Required]
        public bool archived { get; set; }
    }
}
