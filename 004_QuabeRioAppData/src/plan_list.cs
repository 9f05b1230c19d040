/*
 * Extends plan's year, month and sum with a due date and with contract and shipped totals. Each
 * total is split into an overall figure and _eu and _other figures.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class plan_list
    {
		[Required]
		public int id { get; set; }
		public Nullable<System.DateTime> due { get; set; }
		public Nullable<int> year_plan { get; set; }
		public Nullable<int> month_plan { get; set; }
		public Nullable<int> sum_plan { get; set; }
		/// <summary>
		/// These totals are decimals while sum_plan is an int, so arithmetic combining them
		/// converts sum_plan to decimal.
		/// </summary>
		public Nullable<decimal> contracts { get; set; }
		public Nullable<decimal> shipped { get; set; }
		public Nullable<decimal> contracts_eu { get; set; }
		public Nullable<decimal> shipped_eu { get; set; }
		public Nullable<decimal> contracts_other { get; set; }
		public Nullable<decimal> shipped_other { get; set; }
    }
}
