namespace telvorio.Controllers {
	using System.Diagnostics;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using T4MVC;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class T4MVC_MeasurementController: telvorio.Controllers.MeasurementController {
		public T4MVC_MeasurementController() : base(Dummy.Instance) { }

		[NonAction]
		public override System.Web.Mvc.ActionResult Save(telvorio.Models.MeasurementFormModel model, int action) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult LoadMeasurements(int work_id, int? product_id, int step_id, int type_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadMeasurements);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "type_id", type_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult MeasurementValueForm(long id, bool copy, bool saved) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MeasurementValueForm);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult MeasurementValueSave(telvorio.Models.MeasurementValueFormModel model, int action) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MeasurementValueSave);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult SaveMeasurements(System.Collections.Generic.List<telvorio.Models.Measurement> measurements) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveMeasurements);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "measurements", measurements);
			return callInfo;
		}
	}
}
