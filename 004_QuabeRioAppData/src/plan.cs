/*
 * Stores a plan figure, sum_plan, for a year and month. All three are nullable ints, so any of
 * them may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class plan
    {
		[Required]
		public int id { get; set; }
		public Nullable<int> year_plan { get; set; }
		public Nullable<int> month_plan { get; set; }
		public Nullable<int> sum_plan { get; set; }
    }
}
