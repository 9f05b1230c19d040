namespace telvorio.Controllers
{
	public partial class StockController
	{
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_FilterGoods { public readonly string id = "id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_FilterGoodsPort { public readonly string id = "id"; public readonly string account_id = "account_id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_FilterCustomer { public readonly string id = "id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_FilterStock { public readonly string id = "id"; public readonly string bound = "bound"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_TakingManual { public readonly string booking_id = "booking_id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_DocLink { public readonly string act_id = "act_id"; public readonly string work_made_id = "work_made_id"; public readonly string invoice_id = "invoice_id"; public readonly string work_used_id = "work_used_id"; public readonly string pack_id = "pack_id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PeriodClosureForm { public readonly string id = "id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PeriodClosureSave { public readonly string id = "id"; public readonly string end_date = "end_date"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CalculateThisPeriod { public readonly string id = "id"; public readonly string close = "close"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_OpenThisPeriod { public readonly string id = "id"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_TimberReport { public readonly string id = "id"; public readonly string finger_jointed = "finger_jointed"; }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string NoDeliveryWarningPartial = "NoDeliveryWarningPartial";
                public readonly string PeriodClosureForm = "PeriodClosureForm";
                public readonly string PeriodClosureForm_template = "PeriodClosureForm.template";
                public readonly string Products = "Products";
                public readonly string Round_link = "Round_link";
                public readonly string Sizes = "Sizes";
                public readonly string Taking = "Taking";
                public readonly string TakingManual = "TakingManual";
                public readonly string TakingManualSelection = "TakingManualSelection";
                public readonly string TimberReport = "TimberReport";
            }
            public readonly string NoDeliveryWarningPartial = "~/Views/Stock/NoDeliveryWarningPartial.cshtml";
            public readonly string PeriodClosureForm = "~/Views/Stock/PeriodClosureForm.cshtml";
            public readonly string PeriodClosureForm_template = "~/Views/Stock/PeriodClosureForm.template.cshtml";
            public readonly string Products = "~/Views/Stock/Products.cshtml";
            public readonly string Round_link = "~/Views/Stock/Round_link.cshtml";
            public readonly string Sizes = "~/Views/Stock/Sizes.cshtml";
            public readonly string Taking = "~/Views/Stock/Taking.cshtml";
            public readonly string TakingManual = "~/Views/Stock/TakingManual.cshtml";
            public readonly string TakingManualSelection = "~/Views/Stock/TakingManualSelection.cshtml";
            public readonly string TimberReport = "~/Views/Stock/TimberReport.cshtml";
        }
	}

}

namespace telvorio.Controllers
{
    public partial class TabletController
    {
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Tablet";
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Tablet";

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public TabletController() { }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected TabletController(T4MVC.Dummy d) { }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToAction(System.Web.Mvc.ActionResult result)
        {
            var callInfo = System.Web.Mvc.T4Extensions.GetT4MVCResult(result);
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToActionPermanent(System.Web.Mvc.ActionResult result)
        {
            var callInfo = System.Web.Mvc.T4Extensions.GetT4MVCResult(result);
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [System.Web.Mvc.NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult SetDeviceName()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.SetDeviceName, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public TabletController Actions { get { return MVC.Tablet; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string WaybillList = "WaybillList";
            public readonly string TabletWaybill = "TabletWaybill";
            public readonly string TabletOutboundWaybill = "TabletOutboundWaybill";
            public readonly string RoundwoodPurchaseWaybill = "RoundwoodPurchaseWaybill";
            public readonly string TabletSettings = "TabletSettings";
            public readonly string GetSettings = "GetSettings";
            public readonly string SetDeviceName = "SetDeviceName";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Index = "Index";
            public const string WaybillList = "WaybillList";
            public const string TabletWaybill = "TabletWaybill";
            public const string TabletOutboundWaybill = "TabletOutboundWaybill";
            public const string RoundwoodPurchaseWaybill = "RoundwoodPurchaseWaybill";
            public const string TabletSettings = "TabletSettings";
            public const string GetSettings = "GetSettings";
            public const string SetDeviceName = "SetDeviceName";
        }

        static readonly ActionParamsClass_TabletWaybill s_params_TabletWaybill = new ActionParamsClass_TabletWaybill();
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public ActionParamsClass_TabletWaybill TabletWaybillParams { get { return s_params_TabletWaybill; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_TabletWaybill { public readonly string id = "id"; }

        static readonly ActionParamsClass_TabletOutboundWaybill s_params_TabletOutboundWaybill = new ActionParamsClass_TabletOutboundWaybill();
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public ActionParamsClass_TabletOutboundWaybill TabletOutboundWaybillParams { get { return s_params_TabletOutboundWaybill; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_TabletOutboundWaybill { public readonly string id = "id"; }

        static readonly ActionParamsClass_SetDeviceName s_params_SetDeviceName = new ActionParamsClass_SetDeviceName();
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public ActionParamsClass_SetDeviceName SetDeviceNameParams { get { return s_params_SetDeviceName; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SetDeviceName { public readonly string name = "name"; }

        static readonly ViewsClass s_views = new ViewsClass();
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string RoundwoodPurchaseWaybill = "RoundwoodPurchaseWaybill";
                public readonly string TabletOutboundWaybill = "TabletOutboundWaybill";
                public readonly string TabletSettings = "TabletSettings";
                public readonly string TabletWaybill = "TabletWaybill";
                public readonly string WaybillList = "WaybillList";
            }
            public readonly string RoundwoodPurchaseWaybill = "~/Views/Tablet/RoundwoodPurchaseWaybill.cshtml";
            public readonly string TabletOutboundWaybill = "~/Views/Tablet/TabletOutboundWaybill.cshtml";
            public readonly string TabletSettings = "~/Views/Tablet/TabletSettings.cshtml";
            public readonly string TabletWaybill = "~/Views/Tablet/TabletWaybill.cshtml";
            public readonly string WaybillList = "~/Views/Tablet/WaybillList.cshtml";
        }
    }
}
