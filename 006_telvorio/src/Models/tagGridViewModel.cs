/*
 * Grid row for a tag, held as plain properties. sort_nr is a nullable whole number with zero
 * rounding, and free_text and free_text_required are plain bools that read false when unset.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class tagGridViewModel.
	/// </summary>
	public class tagGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public string description { get; set; }
		public bool free_text { get; set; }
		public bool free_text_required { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? sort_nr { get; set; }
		public bool archived { get; set; }
		
	}
}
