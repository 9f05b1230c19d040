/*
 * Reports, per processing_order_id and worker, the input volume, three step outputs and losses,
 * each also as a percentage, along with mn and yr fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_outcome_report
    {
		[Required]
		public int processing_order_id { get; set; }
		public Nullable<decimal> volume_in { get; set; }
		public Nullable<decimal> step1 { get; set; }
		public Nullable<decimal> step2 { get; set; }
		public Nullable<decimal> step3 { get; set; }
		public Nullable<decimal> losses { get; set; }
		/// <summary>
		/// Each _pct field is its own nullable decimal and is not computed from volume_in within
		/// this class.
		/// </summary>
		public Nullable<decimal> step1_pct { get; set; }
		public Nullable<decimal> step2_pct { get; set; }
		public Nullable<decimal> step3_pct { get; set; }
		public Nullable<decimal> losses_pct { get; set; }
		/// <summary>
		/// worker must be non-null but may be empty, and is at most 30 characters.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(30)]
		public string worker { get; set; }
		public Nullable<int> mn { get; set; }
		public Nullable<int> yr { get; set; }
    }
}
