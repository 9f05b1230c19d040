/*
 * Form model that exposes the treatment entity under edit as item, on top of QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class treatmentFormViewModel.
	/// </summary>
	public class treatmentFormViewModel : QuabeRio.FormModel
	{
		
		public treatment item { get; set; }
	}
}
