/*
 * Holds a label number range from number_first to number_last, with a number_prefix of up to 10
 * characters, for one processing bench.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_label
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int processing_bench_id { get; set; }
		/// <summary>
		/// number_prefix may be empty but not null.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(10)]
		public string number_prefix { get; set; }
		[Required]
		public int number_first { get; set; }
		[Required]
		public int number_last { get; set; }
		[Required]
		public bool archived { get; set; }
		/// <summary>
		/// Unlike processing_bench_group, wr_created here is nullable and has no creator field
		/// beside it.
		/// </summary>
		public Nullable<System.DateTime> wr_created { get; set; }
		public string comment { get; set; }
		public virtual processing_bench processing_bench { get; set; }
    }
}
