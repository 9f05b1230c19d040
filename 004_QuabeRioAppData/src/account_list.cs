/*
 * A flat record that repeats the validated columns of account, from id through our_company_c, with
 * the same attributes. It adds country, manager and type as text beside their optional ids, plus
 * external_ids and comments strings. It has no constructor, references, collections or computed
 * properties, so reading it needs no related objects loaded. None of account's name, e-mail or
 * address fallbacks exist here, so callers reading this type see the raw columns only.
 */
namespace QuabeRio.AppData {
    using System;
    using System.ComponentModel.DataAnnotations;
    public class account_list {
        /// <summary>
        /// The attributes from id through our_company_c match account one for one. Changing a
        /// length or a Required flag on account needs the same change here, or validation of the
        /// two types diverges.
        /// </summary>
        [Required]
        public int id { get; set; }
        [Required (AllowEmptyStrings=true)] [StringLength(100)]
        public string name { get; set; }
        [StringLength(255)]
        public string address { get; set; }
        [Required]
        public int country_id { get; set; }
        /// <summary>
        /// Required on these bools and on country_id never fails, because the values are
        /// non-nullable; false and 0 pass.
        /// </summary>
        [Required]
        public bool customer { get; set; }
        [Required]
        public bool agent { get; set; }
        [Required]
        public bool supplier { get; set; }
        [Required]
        public bool processing_executor { get; set; }
        [Required]
        public bool shipper { get; set; }
        [Required]
        public bool port { get; set; }
        [Required]
        public bool destination { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        public string label_filename { get; set; }
        /// <summary>
        /// pack_nr keeps the three-character limit that account sets, so a value accepted on one
        /// type is accepted on the other.
        /// </summary>
        [StringLength(3)]
        public string pack_nr { get; set; }
        [StringLength(100)]
        public string contact { get; set; }
        [StringLength(100)]
        public string reg_nr { get; set; }
        [Required]
        public bool no_vat { get; set; }
        [Required]
        public bool isactive { get; set; }
        [StringLength(100)]
        public string official_name { get; set; }
        [StringLength(100)]
        public string recipient { get; set; }
        [StringLength(100)]
        public string fsc_number { get; set; }
        [StringLength(100)]
        public string pefc_number { get; set; }
        public string email { get; set; }
        public Nullable<decimal> credit_limit { get; set; }
        [StringLength(100)]
        public string fax { get; set; }
        public Nullable<int> user_id_manager { get; set; }
        public Nullable<int> customer_type_id { get; set; }
        public Nullable<int> account_id_destination { get; set; }
        [StringLength(100)]
        public string vat_nr { get; set; }
        [StringLength(100)]
        public string mobile { get; set; }
        public Nullable<int> external_id { get; set; }
        [StringLength(100)]
        public string www { get; set; }
        [StringLength(100)]
        public string phone { get; set; }
        public Nullable<int> credit_term { get; set; }
        public Nullable<int> contract_date_format_id { get; set; }
        public Nullable<int> payment_condition_id { get; set; }
        public string payment_condition_spec { get; set; }
        public Nullable<int> currency_id { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        public Nullable<int> language_id { get; set; }
        [StringLength(100)]
        public string fsc_number_cw { get; set; }
        public string contracts_report_notes { get; set; }
        public Nullable<int> payment_condition_id_seller { get; set; }
        public string payment_condition_seller_spec { get; set; }
        [Required]
        public bool transporter { get; set; }
        public Nullable<int> credit_term_purchase_invoice { get; set; }
        [Required]
        public bool processing_orderer { get; set; }
        public string email_billing { get; set; }
        [StringLength(100)]
        public string external_code { get; set; }
        public Nullable<int> bank_account_id { get; set; }
        public Nullable<int> export_id { get; set; }
        public Nullable<int> account_id_parent { get; set; }
        public string email_contract { get; set; }
        public string email_contract_cc { get; set; }
        [Required]
        public bool pack_number_prefix_virtual { get; set; }
        public Nullable<int> transport_days { get; set; }
        [Required]
        public bool roundwood_reject_return { get; set; }
        public Nullable<int> measure_method_id { get; set; }
        [StringLength(100)]
        public string zip { get; set; }
        [StringLength(100)]
        public string city { get; set; }
        [Required]
        public bool print_no_vat { get; set; }
        [Required]
        public bool print_tablet_packing_list { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        public Nullable<int> file_id_emailattachment { get; set; }
        public string destination_spec { get; set; }
        [Required]
        public bool our_company_c { get; set; }
        /// <summary>
        /// country here is a string of at most 50 characters, not a reference object as on account.
        /// Code moved from account that reads country.name must read country directly on this type.
        /// </summary>
        [StringLength(50)]
        public string country { get; set; }
        /// <summary>
        /// manager_id with manager, and type_id with type below, each pair an optional id with a
        /// text value. Nothing here ties the text to the id, so they can disagree.
        /// </summary>
        public Nullable<int> manager_id { get; set; }
        [StringLength(30)]
        public string manager { get; set; }
        public Nullable<int> type_id { get; set; }
        [StringLength(100)]
        public string type { get; set; }
        /// <summary>
        /// external_ids and comments are unbounded strings kept apart from the external_id and
        /// comment columns above. Each holds its own value.
        /// </summary>
        public string external_ids { get; set; }
        public string comments { get; set; }
    }
}
