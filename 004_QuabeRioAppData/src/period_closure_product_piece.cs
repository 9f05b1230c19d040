/*
 * Links one product_piece to a period_closure_action and a product, and stores the piece count,
 * volume and length recorded for that action.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_product_piece
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int product_piece_id { get; set; }
		[Required]
		public int period_closure_action_id { get; set; }
		[Required]
		public int product_id { get; set; }
		/// <summary>
		/// [Required] on an int or decimal never fails validation, because a value type cannot be
		/// null, so 0 still passes.
		/// </summary>
		[Required]
		public int pieces { get; set; }
		[Required]
		public decimal volume { get; set; }
		[Required]
		public int length { get; set; }
		public virtual period_closure_action period_closure_action { get; set; }
		public virtual product product { get; set; }
		public virtual product_piece product_piece { get; set; }
    }
}
