/*
 * Pairs a height and width with a purchase_height, purchase_width and multiplicity for one species
 * and grade, with an archived flag and navigations to species and grade.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_purchase_material
    {
		[Required]
		public int id { get; set; }
		[Required]
		public decimal height { get; set; }
		[Required]
		public decimal width { get; set; }
		[Required]
		public decimal purchase_height { get; set; }
		[Required]
		public decimal purchase_width { get; set; }
		[Required]
		public decimal multiplicity { get; set; }
		[Required]
		public bool archived { get; set; }
		[Required]
		public int species_id { get; set; }
		[Required]
		public int grade_id { get; set; }
		public virtual grade grade { get; set; }
		public virtual species species { get; set; }
    }
}
