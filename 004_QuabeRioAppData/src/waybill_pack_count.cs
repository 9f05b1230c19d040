/*
 * Carries waybill figures as a plain property bag: pack and volume counts, sale and purchase
 * totals, and treatment, transport, freight and other prices, along with account ids and invoice
 * numbers, all marked with DataAnnotations checks. No total is computed here, so total,
 * total_purchase and total_treatment_all hold whatever the caller assigns.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class waybill_pack_count
    {
        [Required]
        public int id { get; set; }
        public Nullable<int> packs { get; set; }
        public Nullable<decimal> volume { get; set; }
        /// <summary>
        /// volume and volume_purchase are separate nullable decimals, so either can be null while
        /// the other is set.
        /// </summary>
        public Nullable<decimal> volume_purchase { get; set; }
        public Nullable<decimal> meters { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> total_purchase { get; set; }
        public Nullable<decimal> total_treatment_prev { get; set; }
        [Required]
        public bool finger_jointed { get; set; }
        [Required]
        public bool edge_glued { get; set; }
        public Nullable<decimal> treatment_price { get; set; }
        public Nullable<decimal> transport_price { get; set; }
        public Nullable<decimal> freight_price { get; set; }
        public Nullable<decimal> other_price { get; set; }
        /// <summary>
        /// sentdate is a non-nullable DateTime, so Required always passes, and an unset value is
        /// DateTime.MinValue.
        /// </summary>
        [Required]
        public System.DateTime sentdate { get; set; }
        [Required]
        public int account_id_from { get; set; }
        [Required]
        public int account_id_to { get; set; }
        [Required]
        public int account_id_issuer { get; set; }
        public Nullable<int> treatment_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        public Nullable<decimal> price_change { get; set; }
        /// <summary>
        /// notes and comment have no length limit, unlike the 100-character invoice and transport
        /// fields below.
        /// </summary>
        public string notes { get; set; }
        [Required]
        public bool write_off { get; set; }
        [Required]
        public bool reject { get; set; }
        /// <summary>
        /// sizes_transform is capped at 100 characters, and null passes because StringLength
        /// accepts null.
        /// </summary>
        [StringLength(100)]
        public string sizes_transform { get; set; }
        public Nullable<int> number { get; set; }
        public Nullable<decimal> total_treatment_all { get; set; }
        public Nullable<int> account_id_transporter { get; set; }
        [StringLength(100)]
        public string transport_invoice { get; set; }
        [StringLength(100)]
        public string transporter_car_number { get; set; }
        [StringLength(100)]
        public string treatment_invoice_nr { get; set; }
        [StringLength(100)]
        public string freight_invoice_nr { get; set; }
        [StringLength(100)]
        public string other_invoice_nr { get; set; }
        public Nullable<int> invoice_id { get; set; }
        public Nullable<System.DateTime> finished { get; set; }
        /// <summary>
        /// last_row_checked_date is nullable, so null stands for no date recorded.
        /// </summary>
        public Nullable<System.DateTime> last_row_checked_date { get; set; }
        [StringLength(100)]
        public string external_number { get; set; }
    }
}
