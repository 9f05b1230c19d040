/* T4MVC generated code : do not change it manually */
#pragma warning disable 1591

namespace telvorio.Controllers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class T4MVC_APIController : telvorio.Controllers.APIController
    {
        public T4MVC_APIController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult AcceptChange(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AcceptChange);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Notify(string number_prefix, int? number, string number_suffix)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Notify);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number_prefix", number_prefix);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number_suffix", number_suffix);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract(string number_prefix, int? number, string number_suffix, string fullname)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number_prefix", number_prefix);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number_suffix", number_suffix);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fullname", fullname);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult PurchaseWaybill()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybill);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Specs()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Specs);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult SpecPdf(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpecPdf);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult ImportContract()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ImportContract);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult ImportProcessingWorks()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ImportProcessingWorks);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult OlapSales(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.OlapSales);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult OlapWork(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.OlapWork);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult CheckProductPlacement(int product_id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckProductPlacement);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult CheckArticleSpecFiles()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckArticleSpecFiles);
            return callInfo;
        }
    }
}

#pragma warning restore 1591
