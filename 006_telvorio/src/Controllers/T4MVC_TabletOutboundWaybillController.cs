namespace telvorio.Controllers {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Web.Mvc;
    using System.Web.Routing;

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class T4MVC_TabletOutboundWaybillController : telvorio.Controllers.TabletOutboundWaybillController {
        public T4MVC_TabletOutboundWaybillController() : base(T4MVC.Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.JsonResult GetHeaderModel(int invoiceId) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetHeaderModel);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult GetPacks(int invoiceId, int? bookingId) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetPacks);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bookingId", bookingId);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult GetLoads(int invoiceId) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetLoads);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult AddPackByNumber(int? invoiceId, string productNumber, bool? forceChangeProductContract) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddPackByNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productNumber", productNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "forceChangeProductContract", forceChangeProductContract);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult CreateLoad(int? invoiceId, int? articleId, decimal quantity) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CreateLoad);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "articleId", articleId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "quantity", quantity);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult EditLoad(int? invoiceId, decimal quantity, int? loadId, int? deliveryId) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EditLoad);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "quantity", quantity);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "loadId", loadId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "deliveryId", deliveryId);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Print(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PrintCMR(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintCMR);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

    }
}
#pragma warning restore 1591
