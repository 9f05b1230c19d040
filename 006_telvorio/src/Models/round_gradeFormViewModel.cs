/*
 * Form model carrying the round_grade entity under edit, as item, on top of QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class round_gradeFormViewModel.
	/// </summary>
	public class round_gradeFormViewModel : QuabeRio.FormModel
	{
		
		public round_grade item { get; set; }
	}
}
