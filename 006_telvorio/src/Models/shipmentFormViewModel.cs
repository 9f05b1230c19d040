/*
 * Form model that exposes the shipment entity under edit as item, on top of QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class shipmentFormViewModel.
	/// </summary>
	public class shipmentFormViewModel : QuabeRio.FormModel
	{
		
		public shipment item { get; set; }
	}
}
