/*
 * Holds one record of invoice margin figures as plain auto-properties with no logic. Most amounts,
 * rates and volumes are nullable decimals, so a missing value stays distinct from zero. The only
 * validation comes from DataAnnotations attributes: they limit the two string properties by length
 * and mark id, direction and reverse as required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class invoice_marginal
    {
		/// <summary>
		/// Required can never fail on a non-nullable int, because the property always holds a value
		/// (0 by default); the same is true for direction and reverse.
		/// </summary>
		[Required]
		public int id { get; set; }

		public Nullable<decimal> seller_comm { get; set; }

		public Nullable<decimal> transport { get; set; }

		public Nullable<decimal> freight { get; set; }

		public Nullable<decimal> insurance { get; set; }

		public Nullable<decimal> baf { get; set; }

		public Nullable<decimal> rent { get; set; }

		public Nullable<decimal> rhd { get; set; }

		public Nullable<decimal> customs { get; set; }

		public Nullable<decimal> inland { get; set; }

		public Nullable<decimal> ret { get; set; }

		public Nullable<decimal> rebate { get; set; }

		public Nullable<decimal> agent_comm { get; set; }

		public Nullable<decimal> other { get; set; }

		public Nullable<decimal> expenses_total { get; set; }

		public Nullable<decimal> buyer { get; set; }

		public Nullable<decimal> seller { get; set; }

		public Nullable<decimal> timber { get; set; }

		public Nullable<decimal> non_timber { get; set; }

		public Nullable<decimal> deal_value { get; set; }

		public Nullable<decimal> reman_conv { get; set; }

		public Nullable<decimal> rate_real { get; set; }

		/// <summary>
		/// AllowEmptyStrings lets an empty string pass Required, so only null fails here, and
		/// StringLength rejects anything over 3 characters.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(3)]
		public string currency { get; set; }

		public Nullable<decimal> m3_for_calc { get; set; }

		public Nullable<decimal> m3_for_calc2 { get; set; }

		public Nullable<decimal> m3_for_calc3 { get; set; }

		public Nullable<decimal> sales_for_calc { get; set; }

		[Required]
		public int direction { get; set; }

		public Nullable<decimal> expenses_fas { get; set; }

		public Nullable<decimal> local_treatment { get; set; }

		public Nullable<decimal> work_treat_price { get; set; }

		public Nullable<decimal> previous_treatment { get; set; }

		public Nullable<decimal> margin { get; set; }

		public Nullable<decimal> dir_rate { get; set; }

		public Nullable<decimal> purchase_total { get; set; }

		public Nullable<decimal> vat_value { get; set; }

		public Nullable<int> account_id_largest_supplier { get; set; }

		[Required]
		public int reverse { get; set; }

		public Nullable<decimal> price_change { get; set; }

		public Nullable<decimal> margin_anticipated_percentage { get; set; }

		public Nullable<decimal> margin_anticipated { get; set; }

		public Nullable<decimal> margin_anticipated_norm { get; set; }

		public Nullable<int> article_group_id_largest { get; set; }

		/// <summary>
		/// Unlike currency, this string has no Required attribute, so null passes validation; only
		/// a length over 4000 characters fails.
		/// </summary>
		[StringLength(4000)]
		public string article_group_largest { get; set; }

	}
}
