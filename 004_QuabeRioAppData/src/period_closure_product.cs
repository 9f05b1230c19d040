/*
 * Stores a snapshot of a product's number, cross-section, length, prices, species, treatment and
 * profile against one period_closure_action, with a navigation to each referenced row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_product
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int product_id { get; set; }
		[Required]
		public int period_closure_action_id { get; set; }
		/// <summary>
		/// number may be an empty string because AllowEmptyStrings is set, so only null fails, and
		/// [StringLength(100)] rejects longer values.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string number { get; set; }
		/// <summary>
		/// width and height are nullable decimals, while length is a required int that defaults to
		/// 0 on a new instance.
		/// </summary>
		public Nullable<decimal> width { get; set; }
		public Nullable<decimal> height { get; set; }
		[Required]
		public int length { get; set; }
		public Nullable<decimal> base_price { get; set; }
		public Nullable<decimal> price { get; set; }
		[Required]
		public int species_id { get; set; }
		/// <summary>
		/// treatment_id and profile_id are optional, so their navigations can be null, whereas
		/// species_id is always set.
		/// </summary>
		public Nullable<int> treatment_id { get; set; }
		public Nullable<int> profile_id { get; set; }
		public virtual period_closure_action period_closure_action { get; set; }
		public virtual product product { get; set; }
		public virtual profile profile { get; set; }
		public virtual species species { get; set; }
		public virtual treatment treatment { get; set; }
    }
}
