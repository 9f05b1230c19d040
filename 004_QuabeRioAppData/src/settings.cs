/*
 * Holds one record of application-wide options as plain properties, checked by DataAnnotations
 * attributes. The options include numeric and flag settings, an email subject, body and bcc text
 * for each document kind, and print and tablet defaults. Validation with these attributes rejects
 * only a null in a [Required] property or a string longer than its StringLength. On the many
 * non-nullable int and bool properties, [Required] can never fail, because those values are never
 * null. Nullable properties use null to mean the option is unset, and the trailing virtual
 * properties hold related account, vat and wr_enum_value objects.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class settings
    {
        /// <summary>
        /// id is a non-nullable int, so an object built without setting it carries 0 and still
        /// passes [Required].
        /// </summary>
        [Required]
        public int id { get; set; }
        public string static_notification { get; set; }
        /// <summary>
        /// Null leaves the day count unset. No Range attribute limits it, so zero or negative
        /// values also pass validation.
        /// </summary>
        public Nullable<int> account_active_days { get; set; }
        /// <summary>
        /// account_id_our_company and vat_id_default are the only int fields here that name an
        /// account or a vat, the types of the account and vat navigation properties at the end of
        /// the class.
        /// </summary>
        [Required]
        public int account_id_our_company { get; set; }
        /// <summary>
        /// Email bodies have no StringLength, so text of any length passes validation, while each
        /// paired subject is capped at 100 characters.
        /// </summary>
        public string email_body_contract { get; set; }
        [StringLength(100)]
        public string email_subject_contract { get; set; }
        public string email_body_invoice { get; set; }
        [StringLength(100)]
        public string email_subject_invoice { get; set; }
        [StringLength(100)]
        public string header_name { get; set; }
        /// <summary>
        /// The general email_bcc and the per-document bcc fields further down are separate nullable
        /// strings, each capped at 100 characters, and this class has no logic linking one to
        /// another.
        /// </summary>
        [StringLength(100)]
        public string email_bcc { get; set; }
        public string email_body_spec { get; set; }
        [StringLength(100)]
        public string email_subject_spec { get; set; }
        [Required]
        public int credit_term_default { get; set; }
        public string email_body_order { get; set; }
        [Required]
        public bool contract_binding_auto_requires_mark { get; set; }
        /// <summary>
        /// No Range attribute guards the step, so a step of 0 or a negative step passes validation.
        /// </summary>
        [Required]
        public int product_number_generation_step { get; set; }
        public string account_invoices_statement_text { get; set; }
        [Required]
        public bool print_row_per_product_default { get; set; }
        [Required]
        public bool print_count_no_suffix_default { get; set; }
        [Required]
        public bool inbound_spec_print_header { get; set; }
        [StringLength(100)]
        public string email_subject_instrument { get; set; }
        public string email_body_instrument { get; set; }
        [Required]
        public bool tablet_work_show_customer { get; set; }
        /// <summary>
        /// The percent values are nullable decimals with no Range attribute, so validation accepts
        /// null, negative values and values above 100 alike.
        /// </summary>
        public Nullable<decimal> pefc_outcome_percent { get; set; }
        public Nullable<decimal> fsc_outcome_percent { get; set; }
        public Nullable<int> roundwood_length_buffer { get; set; }
        [Required]
        public bool inventory_value_by_work_date { get; set; }
        [Required]
        public bool stock_locking { get; set; }
        public Nullable<int> pack_label_print_count { get; set; }
        [Required]
        public bool address_separate_lines { get; set; }
        /// <summary>
        /// The separator must be non-null but may be empty, because AllowEmptyStrings lets "" and a
        /// single space pass [Required]; StringLength(1) then rejects anything longer. So "" and
        /// "-" validate, while "--" and null fail.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(1)]
        public string pack_prefix_separator { get; set; }
        [Required]
        public bool pack_legacy_number { get; set; }
        [Required]
        public bool tablet_pack_use_show_notifications { get; set; }
        [Required]
        public bool cmr_print_group_by_intrastat { get; set; }
        [Required]
        public bool debug_log { get; set; }
        [Required]
        public bool booking_print_volume_sales_default { get; set; }
        [Required]
        public bool booking_print_volume_purchase_default { get; set; }
        /// <summary>
        /// The nullable *_id_default ints here have no navigation property beside them, so nothing
        /// in this class checks that they match an existing row; null leaves the default unset.
        /// </summary>
        public Nullable<int> booking_print_group_by_id_default { get; set; }
        public Nullable<int> invoice_group_id_default { get; set; }
        public Nullable<int> invoice_print_group_id_default { get; set; }
        [Required]
        public bool invoice_and_spec_print_customer_default { get; set; }
        [Required]
        public bool invoice_print_fas_default { get; set; }
        [Required]
        public bool invoice_print_intrastat_default { get; set; }
        [Required]
        public bool invoice_print_agent_default { get; set; }
        public Nullable<int> invoice_reference_inclusion_id_default { get; set; }
        [Required]
        public bool invoice_grade_to_row_name_default { get; set; }
        [Required]
        public bool invoice_treatment_to_row_name_default { get; set; }
        [Required]
        public bool invoice_gen_include_mark_default { get; set; }
        [Required]
        public bool invoice_group_desc_default { get; set; }
        [Required]
        public bool invoice_print_group_desc_default { get; set; }
        [Required]
        public bool profile_sizes_optional { get; set; }
        [Required]
        public bool article_no_timber_restrictions { get; set; }
        [StringLength(100)]
        public string email_bcc_invoice { get; set; }
        [StringLength(100)]
        public string email_bcc_contract { get; set; }
        [StringLength(100)]
        public string email_bcc_spec { get; set; }
        [StringLength(100)]
        public string email_bcc_booking { get; set; }
        [StringLength(100)]
        public string email_bcc_waybill { get; set; }
        [StringLength(100)]
        public string email_bcc_instrument { get; set; }
        [Required]
        public bool credit_note_replace_email { get; set; }
        [Required]
        public bool invoice_print_goods_desc_default { get; set; }
        [Required]
        public bool pack_label_print_goods_desc { get; set; }
        public Nullable<int> price_basis_id_default { get; set; }
        [Required]
        public bool marking_table_show_packs { get; set; }
        [Required]
        public bool marking_table_show_meters { get; set; }
        [Required]
        public bool marking_table_show_square_meters { get; set; }
        [Required]
        public bool marking_table_show_pieces { get; set; }
        [Required]
        public bool marking_table_show_volume { get; set; }
        [Required]
        public bool marking_table_split_stock_ready_semi { get; set; }
        [Required]
        public bool contract_row_article_mandatory { get; set; }
        [Required]
        public bool contract_row_do_not_load_article_data { get; set; }
        [Required]
        public bool contract_row_no_original_due_date { get; set; }
        /// <summary>
        /// Unlike the nullable *_id_default fields, contract_print_count_column_id is a required
        /// int, so it always holds a value, which is 0 if it was never set.
        /// </summary>
        [Required]
        public int contract_print_count_column_id { get; set; }
        [Required]
        public bool marking_table_show_bundles { get; set; }
        [Required]
        public bool contract_delivery_show_marking_comment { get; set; }
        [Required]
        public bool tablet_work_pack_fields_readonly { get; set; }
        [Required]
        public bool tablet_work_create_pack_explicitly { get; set; }
        [Required]
        public bool marking_table_split_contract_details { get; set; }
        [Required]
        public bool work_output_always_show_units { get; set; }
        [Required]
        public bool work_task_and_product_disable_article_fill { get; set; }
        public Nullable<decimal> pefc_default_percent { get; set; }
        [Required]
        public bool work_enable_production_buffer { get; set; }
        [Required]
        public bool tablet_work_skip_used_pack_confirmation { get; set; }
        [Required]
        public bool work_form_show_price_change_toggle { get; set; }
        [Required]
        public bool inbound_spec_product_row_copy_pack_numbers { get; set; }
        [Required]
        public bool tablet_work_describe_new_pack_no_output { get; set; }
        [Required]
        public bool contract_row_show_treatment_details_default { get; set; }
        [Required]
        public bool tablet_work_input_packs_show_kdpercent { get; set; }
        [Required]
        public bool pack_require_grade { get; set; }
        [Required]
        public bool pack_require_treatment { get; set; }
        [Required]
        public bool tablet_inventory_scan_autocheck { get; set; }
        [Required]
        public bool tablet_work_output_comment_on_main_row { get; set; }
        [Required]
        public bool work_output_sorting { get; set; }
        [Required]
        public bool inbound_spec_print_sales_sizes { get; set; }
        [Required]
        public bool tablet_waybill_hide_articles { get; set; }
        [Required]
        public bool spec_and_waybill_restore_product_hall_on_remove { get; set; }
        [Required]
        public bool tablet_show_production_planning { get; set; }
        /// <summary>
        /// vat_id_default is a non-nullable int, so a settings object built without it carries 0
        /// rather than null.
        /// </summary>
        [Required]
        public int vat_id_default { get; set; }
        [Required]
        public bool invoice_and_spec_print_container_number_default { get; set; }
        [Required]
        public bool invoice_and_spec_print_truck_number_default { get; set; }
        [Required]
        public bool invoice_and_spec_print_treatment_refinement_default { get; set; }
        [Required]
        public bool tablet_work_limit_finishing_by_volume { get; set; }
        public Nullable<decimal> pefc_default_percent_contract { get; set; }
        [Required]
        public bool invoice_print_pefc_class_default { get; set; }
        [Required]
        public bool invoice_print_fsc_class_default { get; set; }
    
        /// <summary>
        /// These navigation properties are declared virtual, so a derived class can override them;
        /// they start as null until something assigns them.
        /// </summary>
        public virtual account account { get; set; }
        public virtual vat vat { get; set; }
        /// <summary>
        /// The six wr_enum_value properties share one type and differ only by their numeric suffix.
        /// Nothing in this class says which option each one belongs to, so their order implies
        /// nothing about that.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value wr_enum_value3 { get; set; }
        public virtual wr_enum_value wr_enum_value4 { get; set; }
        public virtual wr_enum_value wr_enum_value5 { get; set; }
    }
}
