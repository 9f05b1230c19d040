/*
 * Holds one stored invoice header: number parts, dates, accounts, currency and rates, totals and
 * volumes, many print_ and gen_ Boolean switches, and wr_ creator and modifier stamps. The class
 * is only properties, and nothing in it computes number_full from number_prefix, number and
 * number_suffix, or due from sentdate and days. DataAnnotations attributes are its only rules, and
 * they apply only when something validates the instance.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_s
	{
        /// <summary>
        /// id carries no key attribute here; like every [Required] Int32 in this class, it defaults
        /// to 0, which passes validation.
        /// </summary>
        [Required]
        public Int32 id { get; set; }

        [Required]
        public DateTime sentdate { get; set; }

        public DateTime? paid { get; set; }

        [Required]
        public Int32 account_id { get; set; }

        public Int32? account_id_agent { get; set; }

        [StringLength(100)]
        public string BL_nr { get; set; }
        /// <summary>
        /// description, additional, comment, the spec_ and paid_ text fields, reference_to_buyer
        /// and destination_spec have no attribute, so they accept null and any length.
        /// </summary>
        public string description { get; set; }
        public Decimal? total { get; set; }

        [Required]
        public Int32 currency_id { get; set; }

        public Decimal? rate { get; set; }

        [Required]
        public Int32 export_id { get; set; }
        public string additional { get; set; }
        public Decimal? volume { get; set; }
        public Int32? packs { get; set; }

        [Required]
        public Boolean archived { get; set; }
        public string comment { get; set; }

        /// <summary>
        /// factoring and the print_, gen_ and email_ Booleans are non-nullable, so each is false
        /// unless set and none can hold a separate null state.
        /// </summary>
        [Required]
        public Boolean factoring { get; set; }

        public Int32? days { get; set; }

        public Int32? contract_id { get; set; }

        public Int32? shipment_id { get; set; }

        public Int32? invoice_group_id { get; set; }

        public Int32? account_id_from { get; set; }

        public Int32? account_id_to { get; set; }

        /// <summary>
        /// sizes_transform allows up to 1000 characters; a 1001-character value fails validation,
        /// and null passes.
        /// </summary>
        [StringLength(1000)]
        public string sizes_transform { get; set; }

        public DateTime? spec_date { get; set; }

        [Required]
        public Int32 number { get; set; }
        public string spec_additional { get; set; }
        public string spec_description { get; set; }
        public string spec_comment { get; set; }
        public string paid_description { get; set; }

        public Int32? payment_condition_id { get; set; }
        public string payment_condition_spec { get; set; }

        /// <summary>
        /// bank_account_id, vat_id and account_id_issuer are required Int32 values, unlike
        /// account_id_agent, account_id_from and account_id_to, which may hold null.
        /// </summary>
        [Required]
        public Int32 bank_account_id { get; set; }

        [StringLength(100)]
        public string number_prefix { get; set; }

        [StringLength(100)]
        public string number_suffix { get; set; }

        [Required]
        public Int32 invoice_type_id { get; set; }

        [Required]
        public Boolean vat_in_our_currency { get; set; }

        public Int32? file_id_spec { get; set; }

        [StringLength(100)]
        public string seller_invoices { get; set; }

        public DateTime? seller_invoice_date { get; set; }

        [StringLength(100)]
        public string contact_person { get; set; }

        [Required]
        public Boolean print_expenses { get; set; }

        [Required]
        public Boolean print_seller_name { get; set; }

        [Required]
        public Boolean print_fas_value { get; set; }

        [Required]
        public Boolean print_intrastat { get; set; }

        [Required]
        public Boolean print_agent { get; set; }

        [Required]
        public Boolean print_customer { get; set; }

        public DateTime? paid_seller { get; set; }
        public string paid_description_seller { get; set; }

        public Decimal? fas { get; set; }

        /// <summary>
        /// rate_seller and currency_id_seller sit beside the nullable rate and the required
        /// currency_id; each value is stored as given and none is derived from another.
        /// </summary>
        public Decimal? rate_seller { get; set; }

        public Int32? currency_id_seller { get; set; }

        public Int32? print_group_id { get; set; }

        [Required]
        public Boolean non_timber { get; set; }

        [Required]
        public Int32 wr_creator { get; set; }

        [Required]
        public DateTime wr_created { get; set; }

        [Required]
        public Boolean print_row_per_product { get; set; }

        [Required]
        public Boolean print_count_no_suffix { get; set; }

        [Required]
        public Boolean grade_to_row_name { get; set; }

        [Required]
        public Boolean treatment_to_row_name { get; set; }

        public Decimal? weight { get; set; }

        [Required]
        public Boolean email_attach_spec { get; set; }

        public Int32? price_basis_id { get; set; }

        public Int32? external_id { get; set; }

        [StringLength(100)]
        public string external_number { get; set; }
        public string reference_to_buyer { get; set; }

        public Int32? reference_inclusion_id { get; set; }

        [Required]
        public Boolean gen_include_mark { get; set; }

        /// <summary>
        /// finished, generated, accounting_synced and locked are nullable DateTime values, so null
        /// leaves the time unset, which a non-nullable DateTime could only show as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? finished { get; set; }

        public DateTime? generated { get; set; }

        public DateTime? accounting_synced { get; set; }

        public Int32? user_id_trader { get; set; }

        public DateTime? locked { get; set; }
        public string destination_spec { get; set; }

        public Decimal? weight_brutto { get; set; }

        [StringLength(100)]
        public string container_number { get; set; }

        [StringLength(100)]
        public string transport_car_number { get; set; }

        [Required]
        public DateTime wr_modified { get; set; }

        [Required]
        public Int32 wr_modifier { get; set; }

        public Int32? packs_planned { get; set; }

        public Decimal? volume_planned { get; set; }

        [Required]
        public Boolean invoice_group_desc { get; set; }

        [Required]
        public Boolean print_group_desc { get; set; }

        [Required]
        public Boolean print_goods_desc { get; set; }

        [Required]
        public Boolean gen_include_goods_desc { get; set; }

        public Int32? booking_id { get; set; }

        [Required]
        public Int32 account_id_issuer { get; set; }

        [Required]
        public Int32 vat_id { get; set; }

        [Required]
        public Boolean print_container_number { get; set; }

        [Required]
        public Boolean print_truck_number { get; set; }

        [Required]
        public Boolean print_treatment_refinement { get; set; }

        [Required]
        public Boolean print_pefc_class { get; set; }

        [Required]
        public Boolean print_fsc_class { get; set; }

        /// <summary>
        /// number_full allows 213 characters and sits beside number, number_prefix and
        /// number_suffix; setting one does not update the others.
        /// </summary>
        [StringLength(213)]
        public string number_full { get; set; }

        public DateTime? due { get; set; }

        public Int32? days_over { get; set; }

        public Decimal? total_d { get; set; }

        /// <summary>
        /// direction is a required Int32 with no range attribute, so any integer, including
        /// negative values, passes validation.
        /// </summary>
        [Required]
        public Int32 direction { get; set; }

        /// <summary>
        /// invoice_type rejects null but accepts an empty string of up to 100 characters;
        /// invoice_type_id is stored separately and is not checked against it.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string invoice_type { get; set; }

        [Required]
        public Int32 transaction_type_id { get; set; }

        public Decimal? vat_coef_approx { get; set; }
    }
}
