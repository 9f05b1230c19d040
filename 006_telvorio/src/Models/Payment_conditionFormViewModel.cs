using System.Web;
using QuabeRio;

namespace telvorio.Models {
	/// <summary>
	/// Form model that wraps one payment_condition entity.
	/// </summary>
	public class payment_conditionFormViewModel : QuabeRio.FormModel {
		public QuabeRio.AppData.payment_condition item { get; set; }
	}
}
