/*
 * Holds one row of totals for a period ending at end_date: pack counts with their volume, meters
 * and value, shelf and timber-on-shelf figures, and values for raw materials, unfinished goods and
 * production.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_list
    {
		[Required]
		public int id { get; set; }
		[Required]
		public DateTime end_date { get; set; }
		/// <summary>
		/// Every total from here down is nullable, so a missing figure reads as null rather than
		/// zero.
		/// </summary>
		public Nullable<int> packs { get; set; }
		public Nullable<decimal> volume_packs { get; set; }
		public Nullable<decimal> meters_packs { get; set; }
		public Nullable<decimal> value_packs { get; set; }
		public Nullable<decimal> value_shelves { get; set; }
		public Nullable<decimal> timber_volume_shelves { get; set; }
		public Nullable<decimal> timber_meters_shelves { get; set; }
		public Nullable<decimal> timber_value_shelves { get; set; }
		public Nullable<decimal> value_raw_materials { get; set; }
		public Nullable<decimal> value_unfinished { get; set; }
		public Nullable<decimal> value_production { get; set; }
		/// <summary>
		/// closed_date is separate from end_date, and nothing in this class derives one from the
		/// other.
		/// </summary>
		public Nullable<DateTime> closed_date { get; set; }
    }
}
