/*
 * One grid row for a profile group, held as plain properties, with no member carrying a QuabeRio
 * attribute.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class profile_groupGridViewModel.
	/// </summary>
	public class profile_groupGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public string title { get; set; }
		/// <summary>
		/// head_id and profile_formula_id are nullable, so a row may lack either one.
		/// </summary>
		public int? head_id { get; set; }
		public string article_part { get; set; }
		public string article_spec { get; set; }
		public bool archived { get; set; }
		public int? profile_formula_id { get; set; }
		
	}
}
