using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web.Mvc;
using T4MVC;

namespace telvorio.Controllers
{
	public partial class APIController
	{
		[GeneratedCode("T4MVC", "2.0")]
		public const string NameConst = "API";

		[GeneratedCode("T4MVC", "2.0")]
		public readonly string Area = "";

		[GeneratedCode("T4MVC", "2.0")]
		public readonly string Name = "API";

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public APIController() { }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected APIController(Dummy d) { }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoute(callInfo.RouteValueDictionary);
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
		{
			return RedirectToAction(taskResult.Result);
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
		{
			return RedirectToActionPermanent(taskResult.Result);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult AcceptChange()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AcceptChange, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Notify()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Notify, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Contract()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult SpecPdf()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpecPdf, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult CheckProductPlacement()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckProductPlacement, null);
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public APIController Actions { get { return MVC.API; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionNamesClass ActionNames { get { return s_actions; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_AcceptChange AcceptChangeParams { get { return s_params_AcceptChange; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Notify NotifyParams { get { return s_params_Notify; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Contract ContractParams { get { return s_params_Contract; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_SpecPdf SpecPdfParams { get { return s_params_SpecPdf; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_OlapSales OlapSalesParams { get { return s_params_OlapSales; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_OlapWork OlapWorkParams { get { return s_params_OlapWork; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_CheckProductPlacement CheckProductPlacementParams { get { return s_params_CheckProductPlacement; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ViewsClass Views { get { return s_views; } }

		[GeneratedCode("T4MVC", "2.0")]
		static readonly ActionNamesClass s_actions = new ActionNamesClass();
		static readonly ActionParamsClass_AcceptChange s_params_AcceptChange = new ActionParamsClass_AcceptChange();
		static readonly ActionParamsClass_Notify s_params_Notify = new ActionParamsClass_Notify();
		static readonly ActionParamsClass_Contract s_params_Contract = new ActionParamsClass_Contract();
		static readonly ActionParamsClass_SpecPdf s_params_SpecPdf = new ActionParamsClass_SpecPdf();
		static readonly ActionParamsClass_OlapSales s_params_OlapSales = new ActionParamsClass_OlapSales();
		static readonly ActionParamsClass_OlapWork s_params_OlapWork = new ActionParamsClass_OlapWork();
		static readonly ActionParamsClass_CheckProductPlacement s_params_CheckProductPlacement = new ActionParamsClass_CheckProductPlacement();
		static readonly ViewsClass s_views = new ViewsClass();

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionNamesClass
		{
			public readonly string AcceptChange = "AcceptChange";
			public readonly string Notify = "Notify";
			public readonly string Contract = "Contract";
			public readonly string PurchaseWaybill = "PurchaseWaybill";
			public readonly string Specs = "Specs";
			public readonly string SpecPdf = "SpecPdf";
			public readonly string ImportContract = "ImportContract";
			public readonly string ImportProcessingWorks = "ImportProcessingWorks";
			public readonly string OlapSales = "OlapSales";
			public readonly string OlapWork = "OlapWork";
			public readonly string CheckProductPlacement = "CheckProductPlacement";
			public readonly string CheckArticleSpecFiles = "CheckArticleSpecFiles";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionNameConstants
		{
			public const string AcceptChange = "AcceptChange";
			public const string Notify = "Notify";
			public const string Contract = "Contract";
			public const string PurchaseWaybill = "PurchaseWaybill";
			public const string Specs = "Specs";
			public const string SpecPdf = "SpecPdf";
			public const string ImportContract = "ImportContract";
			public const string ImportProcessingWorks = "ImportProcessingWorks";
			public const string OlapSales = "OlapSales";
			public const string OlapWork = "OlapWork";
			public const string CheckProductPlacement = "CheckProductPlacement";
			public const string CheckArticleSpecFiles = "CheckArticleSpecFiles";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_AcceptChange
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Notify
		{
			public readonly string number_prefix = "number_prefix";
			public readonly string number = "number";
			public readonly string number_suffix = "number_suffix";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Contract
		{
			public readonly string number_prefix = "number_prefix";
			public readonly string number = "number";
			public readonly string number_suffix = "number_suffix";
			public readonly string fullname = "fullname";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_SpecPdf
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_OlapSales
		{
			public readonly string skip = "skip";
			public readonly string take = "take";
			public readonly string page = "page";
			public readonly string pageSize = "pageSize";
			public readonly string sort = "sort";
			public readonly string filter = "filter";
			public readonly string aggregate = "aggregate";
			public readonly string use_object_handling = "use_object_handling";
			public readonly string base_filter = "base_filter";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_OlapWork
		{
			public readonly string skip = "skip";
			public readonly string take = "take";
			public readonly string page = "page";
			public readonly string pageSize = "pageSize";
			public readonly string sort = "sort";
			public readonly string filter = "filter";
			public readonly string aggregate = "aggregate";
			public readonly string use_object_handling = "use_object_handling";
			public readonly string base_filter = "base_filter";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_CheckProductPlacement
		{
			public readonly string product_id = "product_id";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ViewsClass
		{
			static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
			public _ViewNamesClass ViewNames { get { return s_ViewNames; } }

			public class _ViewNamesClass
			{
			}
		}
	}
}
