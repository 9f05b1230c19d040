/*
 * Holds one flat invoice-row record. It combines row-level values such as dimensions, quantity,
 * price and article with invoice-level values such as number, dates, customer, currency and
 * totals, plus a cost and two joint flags. The class has no methods or logic. Its only rules are
 * DataAnnotations attributes, which take effect only when code passes an instance to
 * System.ComponentModel.DataAnnotations.Validator or another reader of those attributes. It
 * carries every property of invoice_row_list under the same names and types, then adds cost,
 * finger_jointed_any and edge_glued_any.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_row_cost_list
	{
        /// <summary>
        /// [Required] on a non-nullable Int32 never fails under Validator, because the property
        /// always holds a value; an unset row_id reads as 0 and still passes.
        /// </summary>
        [Required]
        public int row_id { get; set; }

        /// <summary>
        /// StringLength sets only a maximum, so a null or empty name passes while a 1001-character
        /// name fails validation.
        /// </summary>
        [StringLength(1000)]
        public string name { get; set; }

        [StringLength(12)]
        public string intrastat { get; set; }

        /// <summary>
        /// Nullable decimals let a missing dimension stay null instead of 0, and no attribute
        /// bounds them, so negative values also pass.
        /// </summary>
        public Decimal? height { get; set; }

        public Decimal? width { get; set; }

        public Decimal? height2 { get; set; }

        public Decimal? width2 { get; set; }

        public Decimal? height3 { get; set; }

        public Decimal? width3 { get; set; }

        /// <summary>
        /// lengths is stored as text of up to 100 characters, unlike the numeric height and width
        /// values around it.
        /// </summary>
        [StringLength(100)]
        public string lengths { get; set; }

        public Int32? packs_row { get; set; }

        public Decimal? volume_row { get; set; }

        public Decimal? volume2_row { get; set; }

        public Decimal? volume3_row { get; set; }

        public Decimal? meters_row { get; set; }

        public Decimal? our_price_per_meter { get; set; }

        /// <summary>
        /// price and quantity are non-nullable, so they read 0 rather than null when not set;
        /// row_total and row_total_normal stay nullable and are not computed from them in this
        /// class.
        /// </summary>
        [Required]
        public Decimal price { get; set; }

        [StringLength(203)]
        public string reference { get; set; }

        public Int32? ppp { get; set; }

        [StringLength(10)]
        public string mark { get; set; }

        public Decimal? row_vat { get; set; }

        public Int32? cert_id { get; set; }

        [StringLength(100)]
        public string cert { get; set; }

        public Int32? article_id { get; set; }

        [StringLength(100)]
        public string article_base { get; set; }

        [StringLength(100)]
        public string article_der { get; set; }

        public Int32? article_group_id { get; set; }

        [StringLength(100)]
        public string article_group { get; set; }

        public Int32? row_price_basis_id { get; set; }

        [Required]
        public Decimal quantity { get; set; }

        public Decimal? row_total { get; set; }

        public Decimal? row_total_normal { get; set; }

        [StringLength(100)]
        public string profile { get; set; }

        public Int32? profile_group_id { get; set; }

        public Int32? treatment_paint_id { get; set; }

        public Int32? article_length { get; set; }

        public Int32? species_id { get; set; }

        [Required]
        public Int32 id { get; set; }

        [Required]
        public Int32 number { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true means null fails but an empty or whitespace string passes, and
        /// StringLength(5) rejects anything over five characters, so "" is valid and null is not.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(5)]
        public string action { get; set; }

        [StringLength(213)]
        public string number_full { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string invoice_type { get; set; }

        [Required]
        public Int32 invoice_type_id { get; set; }

        /// <summary>
        /// An unset sentdate holds DateTime.MinValue, which [Required] accepts.
        /// </summary>
        [Required]
        public DateTime sentdate { get; set; }

        public DateTime? due { get; set; }

        public DateTime? paid { get; set; }

        [Required]
        public Int32 customer_id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }

        [Required]
        public Int32 issuer_id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string issuer { get; set; }

        public Int32? contract_id { get; set; }

        [StringLength(4000)]
        public string contract { get; set; }

        public Int32? account_id_to { get; set; }

        public Int32? linked_id { get; set; }

        [StringLength(213)]
        public string linked_name { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        public string country { get; set; }

        public Int32? packs { get; set; }

        public Decimal? volume { get; set; }

        public Decimal? volume2 { get; set; }

        public Decimal? volume3 { get; set; }

        public Decimal? rate { get; set; }

        [Required]
        public Int32 currency_id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(3)]
        public string currency { get; set; }

        public Decimal? normal { get; set; }

        public Decimal? total { get; set; }

        public Decimal? value_w_vat { get; set; }

        public Decimal? normal_vat { get; set; }

        public Decimal? vat { get; set; }

        public Decimal? credit_limit { get; set; }

        public DateTime? spec_date { get; set; }

        /// <summary>
        /// intrast is a nullable Boolean with three states (true, false, null), while archived and
        /// non_timber are plain Booleans that default to false.
        /// </summary>
        public Boolean? intrast { get; set; }

        public Int32? shipment_id { get; set; }

        [StringLength(104)]
        public string shipment { get; set; }

        [Required]
        public Boolean archived { get; set; }

        [StringLength(100)]
        public string seller { get; set; }

        [StringLength(100)]
        public string seller_invoices { get; set; }

        public DateTime? seller_invoice_date { get; set; }

        public DateTime? paid_seller { get; set; }

        public Int32? days_overdue { get; set; }

        public Int32? trader_id { get; set; }

        [StringLength(30)]
        public string trader { get; set; }

        public Int32? days { get; set; }

        [Required]
        public Boolean non_timber { get; set; }

        [StringLength(100)]
        public string BL_nr { get; set; }

        [Required]
        public Int32 export_id { get; set; }
        /// <summary>
        /// These four strings carry no attribute, so validation allows null and any length.
        /// </summary>
        public string description { get; set; }
        public string additional { get; set; }
        public string comment { get; set; }
        public string payment_condition { get; set; }

        public Int32? external_id { get; set; }

        [StringLength(100)]
        public string external_number { get; set; }

        public Int32? price_basis_id { get; set; }

        public Decimal? meters { get; set; }

        [StringLength(100)]
        public string order_number { get; set; }

        public Int32? account_id_agent_seller { get; set; }

        [StringLength(100)]
        public string account_agent_seller { get; set; }

        public Decimal? price_previous_tr_average { get; set; }

        /// <summary>
        /// cost, finger_jointed_any and edge_glued_any are the members this class has beyond
        /// invoice_row_list; cost may be null, while the two flags default to false.
        /// </summary>
        public Decimal? cost { get; set; }

        [Required]
        public Boolean finger_jointed_any { get; set; }

        [Required]
        public Boolean edge_glued_any { get; set; }
    }
}
