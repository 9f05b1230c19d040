/*
 * Has the same shape as plan_list but keeps only the shipped totals (overall, _eu and _other),
 * mirroring plan_list_contracts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class plan_list_shipped
    {
		[Required]
		public int id { get; set; }
		public Nullable<System.DateTime> due { get; set; }
		public Nullable<int> year_plan { get; set; }
		public Nullable<int> month_plan { get; set; }
		public Nullable<int> sum_plan { get; set; }
		public Nullable<decimal> shipped { get; set; }
		public Nullable<decimal> shipped_eu { get; set; }
		public Nullable<decimal> shipped_other { get; set; }
    }
}
