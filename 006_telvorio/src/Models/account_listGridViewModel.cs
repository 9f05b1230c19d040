/*
 * One row of the account list grid: names, address and contact, role flags, VAT and registration
 * details, and defaults such as currency, language, payment condition and bank account, each given
 * by id. Only credit_limit and credit_term have rounding attributes, with two decimals and none.
 * The reference ids are nullable, so an account may lack a manager, type or currency. country_id
 * is a plain int and has no null state.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;

namespace telvorio.Models
{
    public class account_listGridViewModel
    {
        public string name {get; set;}
        public int country_id {get; set;}
        public string official_name {get; set;}
        public string country {get; set;}
        public int? manager_id {get; set;}
        public string manager {get; set;}
        public int? type_id {get; set;}
        public string type {get; set;}
        /// <summary>
        /// The flags from customer through processing_executor are separate bools, so one account
        /// can hold several roles at once.
        /// </summary>
        public bool isactive {get; set;}
        public bool customer {get; set;}
        public bool agent {get; set;}
        public bool supplier {get; set;}
        public bool shipper {get; set;}
        public bool port {get; set;}
        public bool destination {get; set;}
        public bool transporter {get; set;}
        public bool processing_orderer {get; set;}
        public bool processing_executor {get; set;}
        public string label_filename {get; set;}
        public string pack_nr {get; set;}
        public string contact {get; set;}
        public bool archived {get; set;}
        public string reg_nr {get; set;}
        public bool no_vat {get; set;}
        public string vat_nr {get; set;}
        public string external_ids {get; set;}
        public string external_code {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? credit_limit {get; set;}
        public string address {get; set;}
        public string zip {get; set;}
        public string city {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? credit_term {get; set;}
        public int? account_id_destination {get; set;}
        public int? payment_condition_id {get; set;}
        public string payment_condition_spec {get; set;}
        public int? currency_id {get; set;}
        public int? language_id {get; set;}
        public int? bank_account_id {get; set;}
        public int? export_id {get; set;}
        public bool pack_number_prefix_virtual {get; set;}
        public string comments {get; set;}
        public bool our_company_c {get; set;}
        public int id {get; set;}
    }
}
