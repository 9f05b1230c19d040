#pragma warning disable 1591
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;
using T4MVC;

namespace telvorio.Controllers
{
    [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
    public class T4MVC_RoundLogsController: telvorio.Controllers.RoundLogsController
    {
        public T4MVC_RoundLogsController() : base(Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureBase(int doc_id, telvorio.Enums.GoodsRecordOrigin doc_type, System.Nullable<int> load_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureBase);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_id", doc_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_id", load_id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ChangeLogsCount(telvorio.Enums.GoodsRecordOrigin doc_type, int length, int diameter, int amount, int article_id, int stock_id, int doc_id, System.Nullable<int> load_id, System.Nullable<int> reject_reason_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeLogsCount);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "length", length);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "diameter", diameter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "amount", amount);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_id", article_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "stock_id", stock_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_id", doc_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_id", load_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reject_reason_id", reject_reason_id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureSpec(int id, telvorio.Enums.GoodsRecordOrigin doc_type, System.Nullable<int> load_id, bool tablet)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureSpec);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_id", load_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "tablet", tablet);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureDone(int id, System.Nullable<int> done_load_id, telvorio.Enums.GoodsRecordOrigin doc_type, bool tablet)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureDone);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "done_load_id", done_load_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "tablet", tablet);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult LoadData(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult LoadArticleChange(int id, int article_id, System.Nullable<int> original_id, System.Nullable<int> load_length, string load_description)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadArticleChange);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_id", article_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_length", load_length);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_description", load_description);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult Find(string waybill_search_number)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Find);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "waybill_search_number", waybill_search_number);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GenerateReject(int load_id, System.Collections.Generic.List<telvorio.Controllers.RejectGenerateItem> items)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateReject);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_id", load_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult AddLogTestDiam(int diam)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddLogTestDiam);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "diam", diam);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult RegScanner(string id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RegScanner);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult Range()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Range);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult RangeData(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RangeData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult RangeSave(telvorio.Controllers.RangeViewData data)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RangeSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "data", data);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.JsonResult FineMeasureByRangeMoveLogs(int number, System.Collections.Generic.List<int> logIds, int ord)
        {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.FineMeasureByRangeMoveLogs);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "logIds", logIds);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ord", ord);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureByRange(int id, System.Nullable<telvorio.Enums.GoodsRecordOrigin> doc_type)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureByRange);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureByRangeData(int id, System.Nullable<telvorio.Enums.GoodsRecordOrigin> doc_type)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureByRangeData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureByRangeSave(System.Collections.Generic.List<QuabeRio.AppData.round_range_log> log_data, QuabeRio.AppData.load_move mload, System.Collections.Generic.List<telvorio.Controllers.RoundRangeData> stock_ranges, System.Collections.Generic.List<telvorio.Controllers.RoundRangeData> trade_ranges, string log_changes_reason, bool confirmed)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureByRangeSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "log_data", log_data);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "mload", mload);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "stock_ranges", stock_ranges);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "trade_ranges", trade_ranges);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "log_changes_reason", log_changes_reason);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "confirmed", confirmed);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureClose(int id, System.Nullable<telvorio.Enums.GoodsRecordOrigin> doc_type)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureClose);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "doc_type", doc_type);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult RecalcAllRoundwood()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RecalcAllRoundwood);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetRound_stock_by_rangeList(System.Nullable<System.DateTime> history_date, int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_rangeList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "history_date", history_date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetRound_stock_by_range_certList(System.Nullable<System.DateTime> history_date, int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_certList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "history_date", history_date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetRound_stock_by_range_groupList(System.Nullable<System.DateTime> history_date, int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_groupList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "history_date", history_date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult IntegrationStatusCheck()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.IntegrationStatusCheck);
            return callInfo;
        }
    }
}

#pragma warning restore 1591
