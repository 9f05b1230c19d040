/*
 * Holds one row of an invoice margin report as plain auto-properties without logic. It carries
 * identifying text and ids for the invoice, buyer, trader, seller, ship and contract, along with
 * dates, payment state, volumes, margin figures and the individual cost amounts. Most numbers and
 * dates are nullable, so a missing value stays distinct from zero or a default date.
 * DataAnnotations attributes are the only validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class invoice_marginal_report
	{
		[Required]
        public int id { get; set; }

	    [StringLength(213)]
		public string invoice { get; set; }

		/// <summary>
		/// sentdate is a non-nullable DateTime, so Required cannot fail; an unset value is
		/// DateTime.MinValue rather than null, unlike due and paid_seller.
		/// </summary>
		[Required]
		public System.DateTime sentdate { get; set; }

		[Required]
		public int buyer_id { get; set; }

		/// <summary>
		/// buyer, currency and country use Required with AllowEmptyStrings, so each rejects only
		/// null and accepts an empty string, within its own length limit.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string buyer { get; set; }

		[Required]
		public int invoice_type_id { get; set; }

		public Nullable<int> trader_id { get; set; }

		[StringLength(30)]
		public string trader { get; set; }

		public Nullable<int> seller_id { get; set; }

		[StringLength(100)]
		public string seller { get; set; }

		[StringLength(100)]
		public string largest_supplier { get; set; }

		public Nullable<int> account_id_largest_supplier { get; set; }

		public Nullable<int> ship_id { get; set; }

		[StringLength(103)]
		public string ship { get; set; }

		public Nullable<int> contract_id { get; set; }

		[StringLength(4000)]
		public string contract { get; set; }

		[StringLength(100)]
		public string seller_invoices { get; set; }

		[Required(AllowEmptyStrings = true)]
		[StringLength(3)]
		public string currency { get; set; }

		public Nullable<decimal> value_w_vat { get; set; }

		public Nullable<decimal> receipts { get; set; }

		public Nullable<decimal> m3 { get; set; }

		public Nullable<decimal> m3_sizes2 { get; set; }

		public Nullable<decimal> m3_sizes3 { get; set; }

		public Nullable<int> terms { get; set; }

		public Nullable<System.DateTime> due { get; set; }

		/// <summary>
		/// paid is a nullable bool with three states: true, false, and null for no value.
		/// </summary>
		public Nullable<bool> paid { get; set; }

		/// <summary>
		/// comment has no StringLength attribute, so validation sets no upper bound on its length.
		/// </summary>
		public string comment { get; set; }

		public Nullable<decimal> purchase { get; set; }

		public Nullable<decimal> pay_to_seller { get; set; }

		public Nullable<System.DateTime> paid_seller { get; set; }

		public Nullable<decimal> rate_real { get; set; }

		public Nullable<decimal> margin { get; set; }

		public Nullable<decimal> margin_wo_insurance { get; set; }

		public Nullable<decimal> m3margin { get; set; }

		public Nullable<decimal> m3margin_sizes2 { get; set; }

		public Nullable<decimal> m3margin_sizes3 { get; set; }

		public Nullable<decimal> margin_pct { get; set; }

		public Nullable<decimal> margin_anticipated_percentage { get; set; }

		public Nullable<decimal> margin_anticipated { get; set; }

		public Nullable<decimal> margin_anticipated_norm { get; set; }

		public Nullable<decimal> margin_inv_currency { get; set; }

		public Nullable<decimal> price_change { get; set; }

		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string country { get; set; }

		public Nullable<decimal> freight { get; set; }

		public Nullable<decimal> inland { get; set; }

		public Nullable<decimal> insurance { get; set; }

		public Nullable<decimal> baf { get; set; }

		public Nullable<decimal> rent { get; set; }

		public Nullable<decimal> rhd { get; set; }

		public Nullable<decimal> customs { get; set; }

		public Nullable<decimal> agent_comm { get; set; }

		public Nullable<decimal> ret { get; set; }

		public Nullable<decimal> rebate { get; set; }

		public Nullable<decimal> transport { get; set; }

		public Nullable<decimal> other { get; set; }

		public Nullable<decimal> expenses { get; set; }

		public Nullable<decimal> work_treat_price { get; set; }

		public Nullable<decimal> reman { get; set; }

		public Nullable<decimal> fas_autocalc { get; set; }

		public Nullable<decimal> previous_treatment { get; set; }

		public Nullable<decimal> seller_comm { get; set; }

		/// <summary>
		/// non_timber here is a required bool, whereas invoice_marginal and invoice_marginal_base
		/// store a nullable decimal under the same name, so values cannot be copied across by name
		/// without conversion.
		/// </summary>
		[Required]
		public bool non_timber { get; set; }

		[StringLength(100)]
		public string external_code { get; set; }

		public Nullable<int> article_group_id_largest { get; set; }

		[StringLength(4000)]
		public string article_group_largest { get; set; }
	}
}
