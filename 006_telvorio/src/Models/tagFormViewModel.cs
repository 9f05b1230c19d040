/*
 * Form model that exposes the tag entity under edit as item, on top of QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class tagFormViewModel.
	/// </summary>
	public class tagFormViewModel : QuabeRio.FormModel
	{
		
		public tag item { get; set; }
	}
}
