#pragma warning disable 1591
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;
using T4MVC;

namespace telvorio.Controllers
{
    [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
    public class T4MVC_ShipmentController: telvorio.Controllers.ShipmentController
    {
        public T4MVC_ShipmentController() : base(Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Report(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Report);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ReportPrint(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReportPrint);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ReportPrintEur(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReportPrintEur);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetReportList(int id, string format)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetReportList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ComboAjaxSearch(System.Nullable<int> original_id, bool all_shipments, bool show_more, System.Nullable<int> reset_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "all_shipments", all_shipments);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult SaveShipmentDocs(telvorio.Models.shipmentFormViewModel model)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveShipmentDocs);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult Planning(int wt_f_shipment_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "wt_f_shipment_id", wt_f_shipment_id);
            return callInfo;
        }
    }
}

#pragma warning restore 1591
