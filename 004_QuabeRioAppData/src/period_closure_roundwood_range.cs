/*
 * Holds the closing volume and price for one round_range within one period_closure, plus optional
 * movements. Purchased and found movements carry both a volume and a value; sold, wrote_off, sawn
 * and resorted movements carry only a volume.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_roundwood_range
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int period_closure_id { get; set; }
		[Required]
		public int round_range_id { get; set; }
		/// <summary>
		/// volume and price are required decimals, so an unset instance holds 0, not null, and
		/// still passes validation.
		/// </summary>
		[Required]
		public decimal volume { get; set; }
		[Required]
		public decimal price { get; set; }
		public Nullable<decimal> purchased_volume { get; set; }
		public Nullable<decimal> purchased_value { get; set; }
		public Nullable<decimal> found_volume { get; set; }
		public Nullable<decimal> found_value { get; set; }
		public Nullable<decimal> sold_volume { get; set; }
		public Nullable<decimal> wrote_off_volume { get; set; }
		public Nullable<decimal> sawn_volume { get; set; }
		public Nullable<decimal> resorted_volume { get; set; }
		public virtual period_closure period_closure { get; set; }
		public virtual round_range round_range { get; set; }
    }
}
