/*
 * Form model that exposes the species_base entity under edit as item, on top of
 * QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class species_baseFormViewModel.
	/// </summary>
	public class species_baseFormViewModel : QuabeRio.FormModel
	{
		
		public species_base item { get; set; }
	}
}
