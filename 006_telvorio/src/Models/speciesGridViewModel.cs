/*
 * Grid row for a species, held as plain properties; density_dry is its only numeric column and
 * carries two-place rounding.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class speciesGridViewModel.
	/// </summary>
	public class speciesGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public bool archived { get; set; }
		public string comment { get; set; }
		/// <summary>
		/// conifer and mdf are plain bools, so an unset row reads false for both.
		/// </summary>
		public bool conifer { get; set; }
		public string article_part { get; set; }
		public bool mdf { get; set; }
		public int? bole_shape_id { get; set; }
		public string latin_name { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? density_dry { get; set; }
		
	}
}
