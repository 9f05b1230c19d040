/*
 * Form model that adds the purchase_invoice_list record under edit, exposed as item, to what
 * QuabeRio.FormModel supplies.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class purchase_invoice_listFormViewModel.
	/// </summary>
	public class purchase_invoice_listFormViewModel : QuabeRio.FormModel
	{
		
		public purchase_invoice_list item { get; set; }
	}
}
