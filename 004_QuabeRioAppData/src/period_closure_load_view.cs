/*
 * Carries a load row flattened for display: the article arrives as a name string, value sits
 * beside price and quantity, and the document is reduced to a date, number, name and nullable
 * doc_id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_load_view
    {
		[Required]
		public int period_closure_action_id { get; set; }
		[Required]
		public int load_move_id { get; set; }
		[StringLength(100)]
		public string article { get; set; }
		public Nullable<decimal> price { get; set; }
		[Required]
		public decimal quantity { get; set; }
		public Nullable<decimal> value { get; set; }
		[Required]
		public DateTime doc_date { get; set; }
		[StringLength(100)]
		public string doc_number { get; set; }
		/// <summary>
		/// AllowEmptyStrings lets name be "", so only null fails the [Required] check.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string name { get; set; }
		public Nullable<int> doc_id { get; set; }
    }
}
