/*
 * Form model on QuabeRio.FormModel that carries one olap_stock_thickness entity in item.
 */
using System.Web;
using QuabeRio;

namespace telvorio.Models {
	public class olap_stock_thicknessFormViewModel : QuabeRio.FormModel {
		public QuabeRio.AppData.olap_stock_thickness item { get; set; }
	}
}
