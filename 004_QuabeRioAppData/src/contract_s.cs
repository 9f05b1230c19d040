/*
 * A flat record for a contract with a buyer side and a seller side. Many buyer-side fields have a
 * _seller twin, among them dates, order numbers, currency, rate, payment conditions, commission,
 * traders, destinations and print flags. Related rows appear only as int ids, with no navigation
 * properties, so code must look them up by id. The class has no behaviour; its attributes state
 * required fields and string length caps for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{
	public class contract_s
	{
		/// <summary>
		/// As with every non-nullable value here, Required never fails validation: an unset id is
		/// 0, an unset bool is false and an unset DateTime is DateTime.MinValue.
		/// </summary>
		[Required]
		public int id { get; set; }
		/// <summary>
		/// this is seen by users and is used for reports.
		/// </summary>
		public Nullable<int> number { get; set; }
		/// <summary>
		/// buyer
		/// </summary>
		[Required]
		public int account_id { get; set; }
		/// <summary>
		/// seller agent (not VMI)
		/// </summary>
		public Nullable<int> account_id_agent_seller { get; set; }
		/// <summary>
		/// sentdate is non-nullable, while sentdate_seller further down is nullable, so the seller
		/// side may have no date.
		/// </summary>
		[Required]
		public System.DateTime sentdate { get; set; }
		[Required]
		public int currency_id { get; set; }
		/// <summary>
		/// rate and rate_seller are independent nullable decimals beside currency_id and
		/// currency_id_seller; nothing in this class ties a rate to its currency.
		/// </summary>
		public Nullable<decimal> rate { get; set; }
		/// <summary>
		/// not in use
		/// </summary>
		public Nullable<int> export_id { get; set; }
		public string description { get; set; }
		/// <summary>
		/// buyer destination
		/// </summary>
		public Nullable<int> account_id_destination { get; set; }
		public string comment { get; set; }
		[Required]
		public bool archived { get; set; }
		public Nullable<decimal> volume { get; set; }
		public Nullable<int> packs { get; set; }
		public Nullable<decimal> total { get; set; }
		public Nullable<int> account_id_port { get; set; }
		public Nullable<int> invoice_days { get; set; }
		/// <summary>
		/// this is the supplier account. But not used that heavily?
		/// </summary>
		[Required]
		public int account_id_supplier { get; set; }
		public Nullable<int> contract_type_id { get; set; }
		/// <summary>
		/// our trader generally (local user)
		/// </summary>
		public Nullable<int> user_id_trader { get; set; }
		public Nullable<int> payment_condition_id_seller { get; set; }
		public Nullable<int> payment_condition_id { get; set; }
		/// <summary>
		/// not in use
		/// </summary>
		public Nullable<int> export_id_seller { get; set; }
		public string payment_condition_spec { get; set; }
		public string payment_condition_seller_spec { get; set; }
		/// <summary>
		/// A StringLength of 100 accepts null and empty strings and rejects anything longer than
		/// 100 characters.
		/// </summary>
		[StringLength(100)]
		public string order_number { get; set; }
		public string bottom_clause { get; set; }
		public string top_clause { get; set; }
		[StringLength(100)]
		public string ext_user { get; set; }
		public Nullable<int> ext_local_user_id { get; set; }
		public Nullable<System.DateTime> ext_update_time { get; set; }
		public Nullable<System.DateTime> ext_accepted_time { get; set; }
		[StringLength(100)]
		public string contact_person { get; set; }
		public string description_buyer { get; set; }
		public string description_seller { get; set; }
		public Nullable<decimal> total_seller { get; set; }
		public Nullable<int> contract_type_id_seller { get; set; }
		[Required]
		public bool hard_copy_sent { get; set; }
		/// <summary>
		/// number_prefix and number_suffix are capped at 100 characters each; number_full and
		/// number_ref below allow up to 4000.
		/// </summary>
		[StringLength(100)]
		public string number_prefix { get; set; }
		[StringLength(100)]
		public string number_suffix { get; set; }
		/// <summary>
		/// Commission percentages are nullable decimals with no range attribute, so any decimal
		/// value, including a negative one, passes validation.
		/// </summary>
		public Nullable<decimal> commission_percent_seller { get; set; }
		public Nullable<int> file_id_sales1 { get; set; }
		public Nullable<int> currency_id_seller { get; set; }
		public Nullable<decimal> rate_seller { get; set; }
		public Nullable<int> file_id_sales2 { get; set; }
		/// <summary>
		/// used for exports from file_id_sales1 to external systems
		/// </summary>
		public Nullable<int> external_id { get; set; }
		/// <summary>
		/// Like every print_ flag below, this is a non-nullable bool, so it is false on a new
		/// instance until set.
		/// </summary>
		[Required]
		public bool print_in_entry_order { get; set; }
		[Required]
		public bool print_marks_seller { get; set; }
		public Nullable<int> price_basis_id { get; set; }
		public Nullable<System.DateTime> sentdate_seller { get; set; }
		[StringLength(100)]
		public string order_number_seller { get; set; }
		public Nullable<int> invoice_days_seller { get; set; }
		public Nullable<decimal> commission_percent { get; set; }
		public Nullable<int> account_id_agent { get; set; }
		[StringLength(100)]
		public string contact_person_seller { get; set; }
		/// <summary>
		/// seller trader (account user)
		/// </summary>
		public Nullable<int> user_id_trader_seller { get; set; }
		/// <summary>
		/// seller destination
		/// </summary>
		public Nullable<int> account_id_destination_seller { get; set; }
		public string destination_spec { get; set; }
		[StringLength(100)]
		public string destination_spec_seller { get; set; }
		[Required]
		public bool separate_purchase_contract { get; set; }
		[Required]
		public bool print_marks_buyer { get; set; }
		[Required]
		public bool print_quality_buyer { get; set; }
		[Required]
		public bool print_quality_seller { get; set; }
		[Required]
		public bool print_tolerances_buyer { get; set; }
		[Required]
		public bool print_tolerances_seller { get; set; }
		[Required]
		public bool print_packaging_buyer { get; set; }
		[Required]
		public bool print_packaging_seller { get; set; }
		[Required]
		public bool print_sizes1_buyer { get; set; }
		[Required]
		public bool print_sizes2_buyer { get; set; }
		[Required]
		public bool print_sizes3_buyer { get; set; }
		[Required]
		public bool print_sizes1_seller { get; set; }
		[Required]
		public bool print_sizes2_seller { get; set; }
		[Required]
		public bool print_sizes3_seller { get; set; }
		public Nullable<decimal> meters { get; set; }
		public Nullable<decimal> volume2 { get; set; }
		public Nullable<decimal> volume3 { get; set; }
		public string header_clause { get; set; }
		public Nullable<int> price_basis_id_seller { get; set; }
		[Required]
		public bool as_single_work_default { get; set; }
		/// <summary>
		/// The wr_ audit fields are split across the class (created and creator here, modified and
		/// modifier further down), and all four are non-nullable; a new instance holds
		/// DateTime.MinValue and 0 until they are set.
		/// </summary>
		[Required]
		public System.DateTime wr_created { get; set; }
		[Required]
		public int wr_creator { get; set; }
		public Nullable<int> status_id { get; set; }
		[StringLength(100)]
		public string label_filename { get; set; }
		public string tolerances { get; set; }
		public string quality { get; set; }
		public string packaging { get; set; }
		public string material_spec { get; set; }
		[Required]
		public System.DateTime wr_modified { get; set; }
		[Required]
		public int wr_modifier { get; set; }
		public Nullable<decimal> commission_percent_subagent { get; set; }
		public Nullable<decimal> commission_percent_subagent_seller { get; set; }
		public Nullable<int> label_copies { get; set; }
		[StringLength(100)]
		public string label2_filename { get; set; }
		public Nullable<int> label2_copies { get; set; }
		[Required]
		public bool print_show_vat_buyer { get; set; }
		[Required]
		public bool print_show_vat_seller { get; set; }
		/// <summary>
		/// not in the wr_ tables yet. this links it to the old system. quick fix.
		/// </summary>
		public Nullable<int> external_number { get; set; }
		/// <summary>
		/// update this when updating external number. We stop caring at that point.
		/// </summary>
		public Nullable<int> external_account_id { get; set; }
		[Required]
		public bool direct_payment { get; set; }
		public Nullable<int> file_id_imported_source { get; set; }
		public Nullable<decimal> margin_anticipated_percentage { get; set; }
		/// <summary>
		/// square_meters sits beside meters, volume2 and volume3 as another independent nullable
		/// total; the class does not derive one from another.
		/// </summary>
		public Nullable<decimal> square_meters { get; set; }
		[Required]
		public bool signed_copy_received { get; set; }
		[Required]
		public bool signed_copy_received_seller { get; set; }
		/// <summary>
		/// number_full and number_ref are capped at 4000 characters, far above the 100-character
		/// limit on the other capped text fields.
		/// </summary>
		[StringLength(4000)]
		public string number_full { get; set; }
		[StringLength(4000)]
		public string number_ref { get; set; }
		/// <summary>
		/// sales, agency, purchase and internal are four independent bools; nothing in the class
		/// stops more than one, or none, from being true.
		/// </summary>
		[Required]
		public bool sales { get; set; }
		[Required]
		public bool agency { get; set; }
		[Required]
		public bool purchase { get; set; }
		/// <summary>
		/// The @ prefix lets the C# keyword internal serve as a property name; through reflection
		/// the property is named internal.
		/// </summary>
		[Required]
		public bool @internal { get; set; }
		/// <summary>
		/// AllowEmptyStrings = true makes null fail the Required check while an empty string
		/// passes; StringLength(8) then rejects anything longer than eight characters.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(8)]
		public string direction { get; set; }
	}
}
