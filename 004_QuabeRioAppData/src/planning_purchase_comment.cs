/*
 * Stores a free-text comment keyed by a height and width, an optional length range, a year and
 * week number, a grid column and an optional supplier_id, with an archived flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_purchase_comment
    {
		[Required]
		public int id { get; set; }
		[Required]
		public decimal height { get; set; }
		[Required]
		public decimal width { get; set; }
		public Nullable<int> length_min { get; set; }
		public Nullable<int> length { get; set; }
		public Nullable<int> week_number { get; set; }
		public Nullable<int> year { get; set; }
		public Nullable<int> grid_column { get; set; }
		public Nullable<int> supplier_id { get; set; }
		public string content { get; set; }
		[Required]
		public bool archived { get; set; }
		/// <summary>
		/// Neither account nor wr_enum_value matches a key in this class by name.
		/// </summary>
		public virtual account account { get; set; }
		public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
