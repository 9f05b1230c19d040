/*
 * Each action of GeneratedController is overridden here so that, instead of running the action, it
 * builds a T4MVC_System_Web_Mvc_ActionResult. That result names the area, the controller and the
 * action, and holds every argument in its RouteValueDictionary under the parameter's own name. The
 * NonAction attribute on each override keeps MVC from sending requests to these methods, so they
 * only describe a call that T4MVC helpers can turn into a URL or a redirect. Every method does the
 * same two steps: create the result from the inherited Area and Name plus an ActionNames entry,
 * then pass each argument, if any, through ModelUnbinderHelpers.AddRouteValues. The methods share
 * no state of their own and can be called in any order.
 */
namespace telvorio.Controllers
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Microsoft.AspNet.SignalR;
    using T4MVC;
    public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController
    {
        /// <summary>
        /// Describes a call to GetMeasurement_batchList without running it. The ten arguments, from
        /// skip through cache_include_history, are copied into route values, so a link or redirect
        /// built from the result carries the same grid arguments back to the real action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetMeasurement_batchList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // Area and Name are inherited members, and the action name is read from ActionNames
            // rather than written as literal text here, so this result stays tied to that single
            // definition of the action's name.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMeasurement_batchList);
            // Each key is the parameter's own name. MVC's model binder matches incoming values to
            // action parameters by name, so a key spelled differently here would leave that
            // parameter unbound when the built URL is later requested.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take is an int? and may arrive null. It is passed to AddRouteValues without any
            // check here, so the helper alone decides what a null becomes in the route data.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort is a list of GridSort objects, not a scalar. The whole list goes to
            // AddRouteValues, and how it is flattened into route entries is decided inside
            // ModelUnbinderHelpers.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            // filter and base_filter are both GridFilter values but use different keys, so adding
            // one never replaces the other in the dictionary.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // AddRouteValues is called for this flag whether it is true or false, and nothing in
            // this method skips default values.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // The returned object is only the description of the call. This method reads no data
            // and renders no view, so calling it has no effect beyond allocating the result.
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Measurement_value_listIndex action. The result holds only
        /// what its constructor is given, because no route values are added afterwards.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Measurement_value_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Measurement_value_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes Archive_Measurement_value_list for a single id. For example,
        /// Archive_Measurement_value_list(42) adds only the entry id = 42. The id here is an int,
        /// while the Form methods in this class take a long id under the same key name.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Measurement_value_list(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Measurement_value_list);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Has the same ten-argument shape as the batch list method above but targets
        /// GetMeasurement_value_listList. The parameter order must match the base method being
        /// overridden. The order of the AddRouteValues calls does not change the result, because
        /// each value goes in under its own distinct key.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetMeasurement_value_listList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // Only the ActionNames entry differs from the other list methods in this class. Every
            // key added below is identical, so code that builds these list URLs can treat all of
            // them the same way.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMeasurement_value_listList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes SaveMeasurement_value_listList, which receives a whole list of
        /// measurement_value_listGridViewModel rows. The list is handed to AddRouteValues as one
        /// value under the key items, and how each row is spread into route entries is left to that
        /// helper.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveMeasurement_value_listList(System.Collections.Generic.List<telvorio.Models.measurement_value_listGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveMeasurement_value_listList);
            // A null or empty items list is passed through unchanged, because this method does no
            // check of its own.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Olap_salesIndex action, using only area, controller name and
        /// action name.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_salesIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_salesIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOlap_salesList with the same ten grid arguments the other list methods use,
        /// each stored under its own parameter name.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOlap_salesList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // The result is tied to the GetOlap_salesList entry of ActionNames, so it cannot be
            // confused with the other list actions, whose keys are otherwise identical.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_salesList);
            // Values are copied exactly as given, with no consistency check. A call
            // GetOlap_salesList(20, 10, 3, 10, ...) stores skip 20, take 10, page 3 and pageSize
            // 10. Here skip happens to equal (3 - 1) * 10, but nothing in this method requires
            // that.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Olap_stockIndex action. No arguments exist, so the route
        /// dictionary gets no additions here.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_stockIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_stockIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOlap_stockList. It carries skip, take, page, pageSize, sort, filter,
        /// aggregate, use_object_handling, base_filter and cache_include_history under their own
        /// names.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOlap_stockList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_stockList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            // aggregate is a list of GridAggregate objects that goes to AddRouteValues in one
            // call, just as sort does above.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Olap_stock_movementIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_stock_movementIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_stock_movementIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOlap_stock_movementList. Its route keys are identical to the other list
        /// methods in this class, and only the ActionNames entry differs.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOlap_stock_movementList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_stock_movementList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            // cache_include_history is the last value added. Since every key is distinct, the
            // result would be the same if it were added first.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes Olap_stock_thicknessForm, which takes a long id and two flags. For example,
        /// Olap_stock_thicknessForm(7, true, false) adds id 7, copy true and saved false under the
        /// keys id, copy and saved.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_stock_thicknessForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_stock_thicknessForm);
            // id is a long here, so values beyond int range can be carried. The Archive methods in
            // this class accept only an int id.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes Olap_stock_thicknessSave. The whole olap_stock_thicknessFormViewModel goes in
        /// under the single key model, and ModelUnbinderHelpers decides whether it becomes one
        /// entry or many.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_stock_thicknessSave(telvorio.Models.olap_stock_thicknessFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_stock_thicknessSave);
            // The model object is passed to the helper as it is. A null model reaches
            // AddRouteValues without any check in this method.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Olap_stock_thicknessIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_stock_thicknessIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_stock_thicknessIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOlap_stock_thicknessList with the standard ten grid arguments, matching the
        /// form, save and index methods for the same name above.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOlap_stock_thicknessList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_stock_thicknessList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Olap_workIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_workIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_workIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOlap_workList. Each of the ten arguments is stored under the name the real
        /// action's parameter uses, so the action can bind them back from the URL.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOlap_workList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_workList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            // pageSize, like take, is an int? and reaches the helper even when it is null. skip
            // and page are plain ints and always have a value.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Olap_work_packIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Olap_work_packIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_work_packIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOlap_work_packList with the same ten route values as every other list
        /// method in this class.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOlap_work_packList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_work_packList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Orders_by_articleIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Orders_by_articleIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Orders_by_articleIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes GetOrders_by_articleList. Changing a parameter name in the base action would
        /// require changing the matching key string here, or binding on the built URL would miss
        /// that value.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetOrders_by_articleList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOrders_by_articleList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes PackagingForm. It follows the same id, copy and saved pattern as
        /// Olap_stock_thicknessForm, with a long id and two bool flags each added under its own
        /// name.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PackagingForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PackagingForm);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes PackagingSave. The packagingFormViewModel goes in under the key model and the
        /// int under the key action, the same pair of keys Olap_stock_thicknessSave uses.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PackagingSave(telvorio.Models.packagingFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PackagingSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless PackagingIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PackagingIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PackagingIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes Archive_Packaging. The int id is the only route value; for example,
        /// Archive_Packaging(3) adds id = 3.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Packaging(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Packaging);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Describes GetPackagingList. Together with PackagingForm, PackagingSave, PackagingIndex
        /// and Archive_Packaging above, it covers every Packaging action this class describes.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetPackagingList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // As in every method here, the result is built before any value is added, because
            // AddRouteValues writes into the RouteValueDictionary that callInfo exposes.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPackagingList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes Payment_conditionForm. It takes a long id plus copy and saved flags and stores
        /// all three under their own names.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Payment_conditionForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Payment_conditionForm);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes Payment_conditionSave. The payment_conditionFormViewModel is stored under
        /// model and the int under action, and both are passed to the helper unchecked.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Payment_conditionSave(telvorio.Models.payment_conditionFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Payment_conditionSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Describes the parameterless Payment_conditionIndex action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Payment_conditionIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Payment_conditionIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes Archive_Payment_condition. It takes an int id, unlike the long id of
        /// Payment_conditionForm, and adds only that value.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Payment_condition(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Payment_condition);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Describes GetPayment_conditionList with the same ten grid arguments. A new argument
        /// added to the base action would also need its own AddRouteValues call here, or URLs built
        /// from this result would lack it.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetPayment_conditionList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPayment_conditionList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // The result is returned as a plain ActionResult, as the override signature requires.
            // Its RouteValueDictionary now holds all ten values for a helper to turn into a URL.
            return callInfo;
        }
    }

}

#pragma warning restore 1591
