/*
 * A flat record of size, volume and price figures together with short treatment codes and many
 * optional sums, each sum a nullable decimal. No value here is derived from another: each sum or
 * price is stored as given, so keeping them consistent rests with whatever fills the object.
 * Validation rules come from DataAnnotations attributes and apply only when a validator runs.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_treatment_sum
    {
        [Required]
        public int id { get; set; }

        [StringLength(47)]
        public string number { get; set; }

        public Nullable<decimal> base_price { get; set; }

        public Nullable<decimal> price { get; set; }

        [Required]
        public decimal volume { get; set; }

        [Required]
        public decimal volume_purchase { get; set; }

        public Nullable<int> purchase_waybill_id { get; set; }

        [Required]
        public decimal width_sales { get; set; }

        [Required]
        public decimal height_sales { get; set; }

        [Required]
        public int length { get; set; }

        /// <summary>
        /// all_t and other_t accept null and up to 200 characters each.
        /// </summary>
        [StringLength(200)]
        public string all_t { get; set; }

        /// <summary>
        /// The short code fields from here accept an empty string but not null, and are capped at
        /// two or three characters; a longer value fails validation.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        public string kd_t { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(3)]
        public string h5630_t { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        public string creol_t { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        public string tanalith_t { get; set; }

        [StringLength(200)]
        public string other_t { get; set; }

        /// <summary>
        /// From here on the amounts are nullable decimals; adding any of them with C# lifted
        /// operators gives null as soon as one operand is null, for example treatment_sum +
        /// transport_sum when transport_sum has no value.
        /// </summary>
        public Nullable<decimal> price_previous_tr_c { get; set; }

        public Nullable<decimal> price_previous_pack { get; set; }

        public Nullable<decimal> treatment_sum { get; set; }

        public Nullable<decimal> pure_treatment { get; set; }

        public Nullable<decimal> transport_sum { get; set; }

        public Nullable<decimal> freight_sum { get; set; }

        public Nullable<decimal> other_sum { get; set; }

        public Nullable<decimal> reman_pack { get; set; }

        public Nullable<decimal> transport_pack { get; set; }

        public Nullable<decimal> freight_pack { get; set; }

        public Nullable<decimal> other_pack { get; set; }

        public Nullable<decimal> treatment_pack { get; set; }

        public Nullable<decimal> price_changes { get; set; }

        public Nullable<int> invoice_id { get; set; }

        public Nullable<decimal> treatment_all { get; set; }

        public Nullable<decimal> price_calc { get; set; }

        /// <summary>
        /// Null means no write-off date has been recorded; code filtering by date must treat null
        /// separately.
        /// </summary>
        public Nullable<System.DateTime> wrote_off_date { get; set; }
    }
}
