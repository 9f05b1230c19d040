/*
 * Holds one row of waybill data as a plain property bag, with DataAnnotations attributes that
 * state the checks a validator applies: Required marks values that must be present and
 * StringLength caps text length. The properties carry no logic and share no state, so they can be
 * set in any order, and the checks run only when something validates the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class waybill_list
    {
        /// <summary>
        /// Required on a non-nullable int or bool never fails, since the value cannot be null, so
        /// an unset id stays 0 and still validates.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Nullable fields such as number carry no attribute, so null is valid and means no value,
        /// which is distinct from 0.
        /// </summary>
        public Nullable<int> number { get; set; }
        [Required]
        public System.DateTime sentdate { get; set; }
        [StringLength(100)]
        public string external_number { get; set; }
        [Required]
        public int account_from_id { get; set; }
        [Required]
        public int account_to_id { get; set; }
        [Required]
        public int account_issuer_id { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true makes Required reject only null, so "" passes, while
        /// StringLength(100) makes a 101-character value fail.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account_from { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account_to { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account_issuer { get; set; }
        public Nullable<int> invoice_id { get; set; }
        /// <summary>
        /// invoice allows up to 213 characters, unlike the 100 used by the other text fields.
        /// </summary>
        [StringLength(213)]
        public string invoice { get; set; }
        [Required]
        public bool write_off { get; set; }
        [Required]
        public bool reject { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> packs { get; set; }
        /// <summary>
        /// comment has no StringLength, so its length is not checked here.
        /// </summary>
        public string comment { get; set; }
        [Required]
        public bool finger_jointed { get; set; }
        [Required]
        public bool edge_glued { get; set; }
        public Nullable<int> treatment_id { get; set; }
        [StringLength(100)]
        public string treatment { get; set; }
        public Nullable<decimal> treatment_price { get; set; }
        public Nullable<System.DateTime> finished { get; set; }
        public Nullable<decimal> treatment_sum { get; set; }
        [StringLength(100)]
        public string treatment_invoice_nr { get; set; }
        [StringLength(100)]
        public string freight_invoice_nr { get; set; }
        [StringLength(100)]
        public string other_invoice_nr { get; set; }
        public Nullable<decimal> total_treatment_prev { get; set; }
        public Nullable<decimal> transport_price { get; set; }
        public Nullable<decimal> freight_price { get; set; }
        public Nullable<decimal> other_price { get; set; }
        public Nullable<decimal> price_change { get; set; }
        public Nullable<decimal> change_sum { get; set; }
        public Nullable<decimal> total_purchase { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<int> account_id_transporter { get; set; }
        [StringLength(100)]
        public string transport_invoice { get; set; }
        [StringLength(100)]
        public string transporter_car_number { get; set; }
        [StringLength(100)]
        public string transporter_name { get; set; }
        [Required]
        public bool is_being_loaded { get; set; }
        [Required]
        public bool archived { get; set; }
    }
}
