/*
 * Sets a min_stock_volume for one cross-section (height, width) and length, with an optional
 * length_min, an fj flag and an archived flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_purchase_stock
    {
		[Required]
		public int id { get; set; }
		[Required]
		public decimal height { get; set; }
		[Required]
		public decimal width { get; set; }
		public Nullable<int> length_min { get; set; }
		[Required]
		public int length { get; set; }
		[Required]
		public decimal min_stock_volume { get; set; }
		[Required]
		public bool archived { get; set; }
		[Required]
		public bool fj { get; set; }
    }
}
