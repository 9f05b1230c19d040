namespace telvorio.Controllers
{
    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class T4MVC_ContractController: telvorio.Controllers.ContractController
    {
        public T4MVC_ContractController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Form(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Data(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Data);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SearchTreatment(System.Nullable<int> treatment_paint_id, System.Nullable<int> treatment_impregnation_id, System.Nullable<int> treatment_shape_id, System.Nullable<int> kd_percent, string other, bool ht5630)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SearchTreatment);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "treatment_paint_id", treatment_paint_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "treatment_impregnation_id", treatment_impregnation_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "treatment_shape_id", treatment_shape_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "kd_percent", kd_percent);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "other", other);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ht5630", ht5630);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Save(telvorio.Controllers.ContractView data)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "data", data);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Statistics(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Statistics);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Emails(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Emails);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult StatsLink(int id, telvorio.Controllers.ContractController.StatsLinkType type)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StatsLink);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "type", type);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Print(int id, System.Nullable<int> account_id, string format, bool production)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "production", production);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PrintProduction(int id, System.Nullable<int> account_id, string format)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintProduction);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PrintData(int id, System.Nullable<int> account_id, bool production)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "production", production);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Email(int id, System.Nullable<int> account_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Email);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PrintShipmentReport(int id, int sizes, int contract_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintShipmentReport);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sizes", sizes);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "contract_id", contract_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveReportNotes(int id, string value)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveReportNotes);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "value", value);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Link(int id, string number, string reason)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Link);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reason", reason);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult LinkRemove(int id, int linked_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LinkRemove);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "linked_id", linked_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxSearch(System.Nullable<int> account_id, System.Nullable<int> original_id, System.Nullable<bool> purchase, System.Nullable<int> account_id_destination, bool show_more, System.Nullable<int> reset_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "purchase", purchase);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_destination", account_id_destination);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxSearchDelivery(System.Nullable<int> account_id, System.Nullable<int> account_id_our, System.Nullable<int> article_id, System.Nullable<int> original_id, System.Nullable<bool> purchase, System.Nullable<int> destination_id, bool show_more, System.Nullable<int> reset_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchDelivery);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_our", account_id_our);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_id", article_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "purchase", purchase);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "destination_id", destination_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxSearchGoods(System.Nullable<int> account_id, System.Nullable<int> account_id_our, System.Nullable<int> article_id, System.Nullable<int> original_id, System.Nullable<bool> purchase, System.Nullable<int> destination_id, bool show_more, System.Nullable<int> reset_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchGoods);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_our", account_id_our);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_id", article_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "purchase", purchase);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "destination_id", destination_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxDataGoods(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxDataGoods);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult FilterList(string url_params)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FilterList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "url_params", url_params);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult test()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.test);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult RoundWoodRangePrices(int id, System.Nullable<int> delivery_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundWoodRangePrices);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "delivery_id", delivery_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult History()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.History);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.JsonResult HistoryQuery(System.DateTime date)
        {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.HistoryQuery);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "date", date);
            return callInfo;
        }
    }
}
