namespace telvorio.Controllers {
	using System.Diagnostics;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using T4MVC;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class T4MVC_ProductController: telvorio.Controllers.ProductController {
		public T4MVC_ProductController() : base(Dummy.Instance) { }

		[NonAction]
		public override System.Web.Mvc.ActionResult Form(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.JsonResult ToggleInvoiceAddChecked(int productId) {
			var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ToggleInvoiceAddChecked);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productId", productId);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ValidateProductNumbers(string number1, long? number2, string number3, int? product_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ValidateProductNumbers);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number1", number1);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number2", number2);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number3", number3);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult CheckDelivery(int p_id, int d_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckDelivery);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "p_id", p_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "d_id", d_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult Save(telvorio.Models.ProductFormModel model, int action) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ResetVolumeChanged(System.Collections.Generic.List<int> product_ids) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetVolumeChanged);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ResetDeliveryMismatched(System.Collections.Generic.List<int> product_ids) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetDeliveryMismatched);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult IgnoreMarkWarning(System.Collections.Generic.List<int> product_ids) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.IgnoreMarkWarning);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabel(int id, bool paper_only, int? copies) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabel);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "paper_only", paper_only);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copies", copies);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabelCount(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelCount);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabelData(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelData);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabelsInbound(int id, bool paper_only) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsInbound);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "paper_only", paper_only);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabelsWork(int id, bool paper_only) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsWork);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "paper_only", paper_only);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabelsBooking(int id, bool paper_only) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsBooking);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "paper_only", paper_only);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintLabelsWaybill(int id, bool paper_only) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsWaybill);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "paper_only", paper_only);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult GetContractRowMatches(System.Collections.Generic.List<QuabeRio.AppData.product> products, int? account_id_supplier) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContractRowMatches);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "products", products);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_supplier", account_id_supplier);
			return callInfo;
		}
	}
}
