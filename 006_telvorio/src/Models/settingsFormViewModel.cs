/*
 * Form model that exposes the settings entity under edit as item, on top of QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class settingsFormViewModel.
	/// </summary>
	public class settingsFormViewModel : QuabeRio.FormModel
	{
		
		public settings item { get; set; }
	}
}
