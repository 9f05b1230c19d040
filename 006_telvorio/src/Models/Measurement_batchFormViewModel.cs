/*
 * Form model on QuabeRio.FormModel that carries one measurement_batch entity in item.
 */
using System.Web;
using QuabeRio;

namespace telvorio.Models {
	public class measurement_batchFormViewModel : QuabeRio.FormModel {
		public QuabeRio.AppData.measurement_batch item { get; set; }
	}
}
