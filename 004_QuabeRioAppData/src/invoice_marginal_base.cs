/*
 * Holds a second set of invoice margin inputs as plain auto-properties with no logic. Many names
 * overlap with invoice_marginal, such as freight, insurance, rate_real, currency, direction and
 * reverse, and it adds others such as meters, volume_inv, rate_seller and the local_ amounts.
 * Nullable decimals keep an absent amount distinct from zero, and DataAnnotations attributes are
 * the only validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class invoice_marginal_base
	{
		/// <summary>
		/// Required never fails on this non-nullable int, nor on archived, direction or reverse
		/// below, since value types always carry a value.
		/// </summary>
		[Required]
		public int id { get; set; }

		public Nullable<decimal> meters { get; set; }

		public Nullable<decimal> rate_real { get; set; }

		public Nullable<decimal> price_change { get; set; }

		public Nullable<decimal> volume_inv { get; set; }

		public Nullable<decimal> volume_inv2 { get; set; }

		public Nullable<decimal> volume_inv3 { get; set; }

		public Nullable<decimal> deal_value { get; set; }

		public Nullable<decimal> total_invoice { get; set; }

		public Nullable<decimal> freight { get; set; }

		public Nullable<decimal> insurance { get; set; }

		public Nullable<decimal> baf { get; set; }

		public Nullable<decimal> rent { get; set; }

		public Nullable<decimal> rhd { get; set; }

		public Nullable<decimal> customs { get; set; }

		public Nullable<decimal> inland { get; set; }

		public Nullable<decimal> ret { get; set; }

		public Nullable<decimal> rebate { get; set; }

		public Nullable<decimal> comm { get; set; }

		public Nullable<decimal> other { get; set; }

		public Nullable<decimal> reman { get; set; }

		public Nullable<decimal> expenses_total { get; set; }

		public Nullable<decimal> for_fas { get; set; }

		public Nullable<decimal> buyer { get; set; }

		public Nullable<decimal> seller { get; set; }

		public Nullable<decimal> timber { get; set; }

		public Nullable<decimal> non_timber { get; set; }

		public Nullable<decimal> for_margin { get; set; }

		public Nullable<decimal> rate_seller { get; set; }

		public Nullable<decimal> purchase_packs { get; set; }

		public Nullable<decimal> timber_from_stock { get; set; }

		public Nullable<decimal> local_transport { get; set; }

		public Nullable<decimal> local_freight { get; set; }

		public Nullable<decimal> local_other { get; set; }

		public Nullable<decimal> local_reman { get; set; }

		public Nullable<decimal> local_previous_treatment { get; set; }

		public Nullable<decimal> local_treatment { get; set; }

		public Nullable<decimal> work_treat_price { get; set; }

		/// <summary>
		/// This text is limited to 209 characters and, having no Required attribute, may be null.
		/// </summary>
		[StringLength(209)]
		public string local_reman_text { get; set; }

		public Nullable<decimal> seller_comm_percent { get; set; }

		public Nullable<decimal> seller_comm_base { get; set; }

		/// <summary>
		/// Only null fails Required here, because AllowEmptyStrings accepts an empty string;
		/// StringLength caps the code at 3 characters.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(3)]
		public string currency { get; set; }

		/// <summary>
		/// archived is a plain bool, so an unset value validates as false instead of failing.
		/// </summary>
		[Required]
		public bool archived { get; set; }

		[Required]
		public int direction { get; set; }

		public Nullable<decimal> vat_value { get; set; }

		public Nullable<int> account_id_largest_supplier { get; set; }

		[Required]
		public int reverse { get; set; }

		public Nullable<decimal> margin_anticipated_percentage { get; set; }

		public Nullable<int> article_group_id_largest { get; set; }

		/// <summary>
		/// Null passes validation for this string; StringLength only rejects values longer than
		/// 4000 characters.
		/// </summary>
		[StringLength(4000)]
		public string article_group_largest { get; set; }

	}
}
