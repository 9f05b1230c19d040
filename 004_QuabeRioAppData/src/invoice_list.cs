/*
 * Holds one flat invoice row for listing, with ids kept next to their display text, such as
 * customer_id and customer, issuer_id and issuer, and trader_id and trader. The display text and
 * the money, volume and date figures are stored as given, and no property computes anything. Most
 * amounts and dates are nullable, so readers must handle null for them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_list
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int number { get; set; }
        /// <summary>
        /// Limited to 5 characters. An empty string passes Required, but null does not.
        /// </summary>
        [StringLength(5), Required(AllowEmptyStrings = true)]
        public string action { get; set; }
        /// <summary>
        /// Same 213-character limit as the number columns in invoice_comm and
        /// invoice_expenses_list.
        /// </summary>
        [StringLength(213)]
        public string number_full { get; set; }

        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string invoice_type { get; set; }
        [Required]
        public int invoice_type_id { get; set; }
        [Required]
        public DateTime sentdate { get; set; }
        public DateTime? due { get; set; }
        public DateTime? paid { get; set; }
        [Required]
        public int customer_id { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string customer { get; set; }
        [Required]
        public int issuer_id { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string issuer { get; set; }
        public int? contract_id { get; set; }
        [StringLength(4000)]
        public string contract { get; set; }
        public int? account_id_to { get; set; }
        /// <summary>
        /// linked_id and linked_name are both optional, so a row may have neither, one or both.
        /// </summary>
        public int? linked_id { get; set; }

        [StringLength(213)]
        public string linked_name { get; set; }

        [StringLength(50), Required(AllowEmptyStrings = true)]
        public string country { get; set; }
        public int? packs { get; set; }
        public decimal? volume { get; set; }
        /// <summary>
        /// Three separate nullable volume columns, each of which can be null on its own.
        /// </summary>
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        public decimal? rate { get; set; }
        [Required]
        public int currency_id { get; set; }
        [StringLength(3), Required(AllowEmptyStrings = true)]
        public string currency { get; set; }
        public decimal? normal { get; set; }
        public decimal? total { get; set; }
        public decimal? value_w_vat { get; set; }
        public decimal? normal_vat { get; set; }
        public decimal? vat { get; set; }
        public decimal? credit_limit { get; set; }

        public DateTime? spec_date { get; set; }
        /// <summary>
        /// A nullable bool, so it has three states: true, false and null.
        /// </summary>
        public bool? intrast { get; set; }
        public int? shipment_id { get; set; }

        [StringLength(104)]
        public string shipment { get; set; }
        [Required]
        public bool archived { get; set; }

        [StringLength(100)]
        public string seller { get; set; }
        [StringLength(100)]
        public string seller_invoices { get; set; }

        public DateTime? seller_invoice_date { get; set; }
        public DateTime? paid_seller { get; set; }
        /// <summary>
        /// Stored as given, not computed from due or paid in this class.
        /// </summary>
        public int? days_overdue { get; set; }
        public int? trader_id { get; set; }
        [StringLength(30)]
        public string trader { get; set; }
        public int? days { get; set; }
        [Required]
        public bool non_timber { get; set; }

        [StringLength(100)]
        public string BL_nr { get; set; }
        [Required]
        public int export_id { get; set; }

        public string description { get; set; }
        public string additional { get; set; }
        public string comment { get; set; }
        public string payment_condition { get; set; }

        public int? external_id { get; set; }
        [StringLength(100)]
        public string external_number { get; set; }

        public int? price_basis_id { get; set; }
        public decimal? meters { get; set; }

        [StringLength(100)]
        public string order_number { get; set; }

        public int? account_id_agent_seller { get; set; }
        [StringLength(100)]
        public string account_agent_seller { get; set; }
    }
}
