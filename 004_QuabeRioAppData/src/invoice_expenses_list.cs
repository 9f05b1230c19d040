/*
 * Carries one expense line together with text columns taken from its invoice, customer, issuer,
 * trader and expense type, so a list can show them without loading navigations. Every member is a
 * plain settable property with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_expenses_list
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int invoice_id { get; set; }
        [StringLength(213)]
        public string invoice { get; set; }
        /// <summary>
        /// Empty text passes validation here, while null fails because of Required.
        /// </summary>
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string customer { get; set; }
        [Required]
        public int customer_id { get; set; }
        [Required]
        public int expenses_type_id { get; set; }
        [StringLength(50), Required(AllowEmptyStrings = true)]
        public string name { get; set; }
        public int? expenses_basis_id { get; set; }
        [Required]
        public decimal price { get; set; }
        [Required]
        public decimal total { get; set; }
        [Required]
        public bool add_to_invoice_total { get; set; }
        [Required]
        public bool invoice_received { get; set; }
        [Required]
        public int issuer_id { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string issuer { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string expenses_type_name { get; set; }
        /// <summary>
        /// Unlike the name columns above, expenses_basis_name has no Required, so null is allowed,
        /// matching the nullable expenses_basis_id.
        /// </summary>
        [StringLength(100)]
        public string expenses_basis_name { get; set; }
        [Required]
        public bool archived { get; set; }

        [Required]
        public DateTime sentdate { get; set; }
        public DateTime? due { get; set; }
        public int? days { get; set; }
        public int? trader_id { get; set; }
        [StringLength(30)]
        public string trader { get; set; }
        [Required]
        public int currency_id { get; set; }
        /// <summary>
        /// Nullable while total is required, so readers must handle a missing value.
        /// </summary>
        public decimal? total_normal { get; set; }
    }
}
