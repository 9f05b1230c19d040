/*
 * Header of an imported contract: number parts, clauses, the customer, destination, port and
 * supplier accounts (each as id, code and name), currency, payment condition, totals and an
 * attached file name. Goods rows, each with their own deliveries and expenses, sit in
 * contract_goods, and contract-level expenses sit in contract_expenses; the constructor creates
 * both lists empty. Some fields appear both here and on goods rows, such as material_spec,
 * quality, tolerances and price_basis_id.
 */
using System;
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    public class ImportContractModel
    {
        /// <summary>
        /// Alias for order_number with a public setter and internal getter: setting either name
        /// changes the same value, and outside this assembly it is read back only as order_number.
        /// </summary>
        public string customer_ref { internal get { return order_number; } set { order_number = value; } }
        public string bottom_clause { get; set; }
        public bool export_term_in_header { get; set; }
        public string header_clause { get; set; }
        public string top_clause { get; set; }
        public string contact_person { get; set; }
        public string contact_our { get; set; }
        public string description_seller { get; set; }
        public bool large_custom_section { get; set; }
        public string large_custom_section_value { get; set; }
        public int? contract_type_id_seller { get; set; }
        public bool no_vat { get; set; }
        public string number_prefix { get; set; }
        public string number_suffix { get; set; }
        /// <summary>
        /// Unlike the other ids this is not nullable, so it reads 0 when missing.
        /// </summary>
        public int currency_id_seller { get; set; }
        public string currency_name_seller { get; set; }
        public int? price_basis_id { get; set; }
        public string export_term_ext { get; set; }
        public int? label_copies { get; set; }
        public string material_spec { get; set; }
        public string quality { get; set; }
        public string packaging { get; set; }
        public string tolerances { get; set; }
        public string destination_spec { get; set; }
        public string order_number { get; set; }
        public List<ImportContractGoodsModel> contract_goods { get; set; }
        /// <summary>
        /// These expenses belong to the whole contract, separate from the lists on each goods row.
        /// </summary>
        public List<ImportContractExpensesModel> contract_expenses { get; set; }

        public int external_id { get; set; }
        public string number { get; set; }
        public int? account_id { get; set; }
        public string account_code { get; set; }
        public string account_name { get; set; }
        /// <summary>
        /// sentdate and delivery_date are non-nullable, so when unset they hold DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime sentdate { get; set; }
        public DateTime delivery_date { get; set; }
        public string description { get; set; }
        public int? account_destination_id { get; set; }
        public string account_destination_code { get; set; }
        public string account_destination_name { get; set; }
        public int? account_port_id { get; set; }
        public string account_port_code { get; set; }
        public string account_port_name { get; set; }
        public int? account_supplier_id { get; set; }
        public string account_supplier_code { get; set; }
        public string account_supplier_name { get; set; }
        public decimal? volume { get; set; }
        public int? packs { get; set; }
        public decimal? total { get; set; }
        public int? payment_condition_id_seller { get; set; }
        public string payment_condition_name_seller { get; set; }
        public int? export_id_seller { get; set; }
        public string payment_condition_seller { get; set; }
        public string attached_file_name { get; set; }

        public ImportContractModel()
        {
            contract_goods = new List<ImportContractGoodsModel>();
            contract_expenses = new List<ImportContractExpensesModel>();
        }
    }
}
