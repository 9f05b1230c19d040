/*
 * Pairs a purchase cross-section (purchase_height, purchase_width) with a main cross-section
 * (main_height, main_width) for one species and grade, with navigations to both.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_purchase_alternative
    {
		[Required]
		public int id { get; set; }
		[Required]
		public decimal purchase_height { get; set; }
		[Required]
		public decimal purchase_width { get; set; }
		[Required]
		public decimal main_height { get; set; }
		[Required]
		public decimal main_width { get; set; }
		[Required]
		public int species_id { get; set; }
		[Required]
		public int grade_id { get; set; }
		public virtual grade grade { get; set; }
		public virtual species species { get; set; }
    }
}
