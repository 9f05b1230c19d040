/*
 * Holds one row of output per bench: the bench name and id, a start_time, a number1 string, and
 * the output volume, pieces and meters, all three nullable. It has no id property of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_production
    {
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string bench { get; set; }
		[Required]
		public int bench_id { get; set; }
		public Nullable<System.DateTime> start_time { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(15)]
		public string number1 { get; set; }
		public Nullable<decimal> volume_out { get; set; }
		public Nullable<int> pieces_out { get; set; }
		public Nullable<int> meters_out { get; set; }
    }
}
