/*
 * Form model on QuabeRio.FormModel that carries one payment_list entity in item.
 */
using System.Web;
using QuabeRio;

namespace telvorio.Models {
	public class payment_listFormViewModel : QuabeRio.FormModel {
		public QuabeRio.AppData.payment_list item { get; set; }
	}
}
