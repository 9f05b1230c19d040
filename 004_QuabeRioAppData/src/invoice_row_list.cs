/*
 * Holds the same flat row-plus-invoice record as invoice_row_cost_list, with identical property
 * names, types and attributes, but without cost, finger_jointed_any and edge_glued_any. Like that
 * class it has no behaviour: other code sets and reads the values, and the DataAnnotations
 * attributes matter only when a validator inspects them. The two are separate types with no shared
 * base, so a change to a shared property must be made in both to keep them matching.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_row_list
	{
        /// <summary>
        /// row_id is declared Int32 here and int in invoice_row_cost_list; both name System.Int32,
        /// so the types match.
        /// </summary>
        [Required]
        public Int32 row_id { get; set; }

        [StringLength(1000)]
        public string name { get; set; }

        [StringLength(12)]
        public string intrastat { get; set; }

        public Decimal? height { get; set; }

        public Decimal? width { get; set; }

        public Decimal? height2 { get; set; }

        public Decimal? width2 { get; set; }

        public Decimal? height3 { get; set; }

        public Decimal? width3 { get; set; }

        [StringLength(100)]
        public string lengths { get; set; }

        public Int32? packs_row { get; set; }

        public Decimal? volume_row { get; set; }

        public Decimal? volume2_row { get; set; }

        public Decimal? volume3_row { get; set; }

        public Decimal? meters_row { get; set; }

        public Decimal? our_price_per_meter { get; set; }

        [Required]
        public Decimal price { get; set; }

        [StringLength(203)]
        public string reference { get; set; }

        /// <summary>
        /// ppp is a nullable Int32 with no attribute, so any integer or null passes.
        /// </summary>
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

        /// <summary>
        /// id, number, invoice_type_id, customer_id, issuer_id, currency_id and export_id are
        /// non-nullable Int32 values, so each reads 0 when unset and still satisfies [Required].
        /// </summary>
        [Required]
        public Int32 id { get; set; }

        [Required]
        public Int32 number { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(5)]
        public string action { get; set; }

        /// <summary>
        /// number_full allows up to 213 characters; a 214-character value fails, while null passes
        /// because the property has no [Required].
        /// </summary>
        [StringLength(213)]
        public string number_full { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string invoice_type { get; set; }

        [Required]
        public Int32 invoice_type_id { get; set; }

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

        /// <summary>
        /// contract allows up to 4000 characters, the widest limit in this class; a 4001-character
        /// value fails.
        /// </summary>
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

        /// <summary>
        /// currency must be non-null and at most three characters: "" and any three-character value
        /// pass, and a four-character value fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(3)]
        public string currency { get; set; }

        public Decimal? normal { get; set; }

        public Decimal? total { get; set; }

        public Decimal? value_w_vat { get; set; }

        public Decimal? normal_vat { get; set; }

        public Decimal? vat { get; set; }

        public Decimal? credit_limit { get; set; }

        /// <summary>
        /// Nullable DateTime values such as due, paid and spec_date keep null distinct from
        /// DateTime.MinValue, unlike the non-nullable sentdate.
        /// </summary>
        public DateTime? spec_date { get; set; }

        public Boolean? intrast { get; set; }

        public Int32? shipment_id { get; set; }

        /// <summary>
        /// shipment allows 104 characters and shipment_id is a separate nullable Int32; nothing in
        /// the class keeps the two consistent.
        /// </summary>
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

        /// <summary>
        /// This class does not compute days_overdue from due or paid; it holds whatever value is
        /// assigned, including null.
        /// </summary>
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

        /// <summary>
        /// price_previous_tr_average is the last member here, whereas invoice_row_cost_list
        /// continues past it with three more properties.
        /// </summary>
        public Decimal? price_previous_tr_average { get; set; }
    }
}
