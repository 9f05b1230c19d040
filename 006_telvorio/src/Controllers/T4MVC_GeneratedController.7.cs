/*
 * Overrides a set of controller actions so that calling one describes the call instead of running
 * it. Each override builds a T4MVC_System_Web_Mvc_ActionResult from Area, Name and the matching
 * ActionNames entry. It then copies every argument into that result's RouteValueDictionary, keyed
 * by the parameter's own name, and returns the result. The NonAction attribute on each override
 * keeps MVC from sending requests to these versions, so they only serve callers that hold the
 * controller as a GeneratedController and want the route of an action with given arguments.
 * Nothing is written to shared state, and every call creates a fresh result object. The overrides
 * come in a few shapes that repeat across entities: an index with no arguments, a form by id with
 * copy and saved flags, a save of a view model with an action code, an archive by id, a paged grid
 * query with ten arguments, and a batch save of grid rows.
 */
using System.Web;
using System.Web.UI;
using telvorio.Controllers;
using QuabeRio;
using telvorio.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Microsoft.AspNet.SignalR;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : GeneratedController
    {
        /// <summary>
        /// Packs a call to the cost save action into a result object rather than saving anything.
        /// The view model and the integer action code become route values beside the area, name and
        /// action name given to the constructor. For example, passing a model and action 1 yields a
        /// dictionary holding "model" and "action" = 1.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_costSave(telvorio.Models.processing_costFormViewModel model, int action)
        {
            // The action name is read from ActionNames rather than written as a literal. The
            // result therefore names the same action that the ActionNames entry names.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_costSave);
            // Each key string must equal the parameter name of the real action, because MVC model
            // binding matches route values to parameters by name. If a parameter is renamed there
            // but not here, that argument would arrive unbound.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            // The action code is passed through untouched: no range check happens here, so zero,
            // negative or any other int value reaches the route values as given.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index overrides take no arguments, so the result carries only what its constructor sets
        /// from Area, Name and the action name, with no extra route values added.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_costIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_costIndex);
            return callInfo;
        }

        /// <summary>
        /// The archive overrides take an int id, while the form overrides take a long id. A caller
        /// holding a long key must narrow it to call this method, and keys beyond the int range
        /// cannot be passed.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Processing_cost(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_cost);
            // The id is stored under "id", the same key the form overrides use. Archive and form
            // results thus address a record through one route value name.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Builds the route for a paged grid query. The ten arguments are copied one to one into
        /// route values in declaration order, with no defaults filled in and no checks between
        /// them. For example, skip 20, take 10, page 3 and pageSize 10 describe the third page of
        /// ten rows, since (3 - 1) * 10 = 20. A mismatched pair such as skip 0 with page 3 is
        /// stored just as readily, because nothing here compares the two.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_costList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // A new result is created on each call, so filling its dictionary never touches a
            // result handed out by an earlier call.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_costList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take is nullable and goes to AddRouteValues unchanged, null included. How a null
            // ends up in the dictionary is decided by that helper, not by this method.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            // pageSize is nullable like take, while page and skip are plain ints. Those two are
            // therefore always written, with 0 as their lowest possible default-looking value.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are QuabeRio objects and lists, not scalars. They pass
            // through the same helper as the numbers, and this method neither copies nor flattens
            // them itself.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // Both flags are bool, so they are always written, false as well as true. A receiver
            // cannot tell an explicit false from a caller that simply passed the default.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            // base_filter is a second GridFilter kept under its own key, so it never overwrites
            // the "filter" entry added three lines earlier.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Builds the route for the label form. All three arguments are value types and are always
        /// stored. For example, id 42 with copy true and saved false gives id = 42, copy = true and
        /// saved = false.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_labelForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_labelForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Same shape as the cost save, but typed to processing_labelFormViewModel. Each save
        /// override accepts only its own entity's view model, so the compiler rejects a model of
        /// another entity.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_labelSave(telvorio.Models.processing_labelFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_labelSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Label index: only the constructor's values, no added route values.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_labelIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_labelIndex);
            return callInfo;
        }

        /// <summary>
        /// Label archive: the int id goes in under "id", with nothing else added.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Processing_label(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_label);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// The list overrides all use the same ten key strings. The route values of two entity
        /// lists differ only in the action name the constructor receives.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_labelList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // ActionNames.GetProcessing_labelList selects the target. Copying this block for a new
            // entity without changing this constant would still route to the label list.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_labelList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Output list index: returns the bare result for that action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_output_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_output_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the output list; the argument handling matches the other list overrides
        /// key for key.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_output_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_output_listList);
            // skip is never adjusted here. A negative skip is stored as it is, and any limit on it
            // would have to come from the receiving action.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product-in index: builds the result with no route values of its own.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_product_inIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_product_inIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the product-in list; the same ten keys are written in the same order.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_product_inList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_product_inList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            // aggregate is a list, so one "aggregate" entry stands for the whole list however many
            // GridAggregate items it holds, empty included.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Production index: builds the result with no added route values.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_productionIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_productionIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the production list, built the same way as the other list overrides.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_productionList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_productionList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Index for the revenue bench day user list: just the result from the constructor.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_revenue_bench_day_userIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_revenue_bench_day_userIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid query for that list; its arguments are copied under the shared grid keys.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_revenue_bench_day_userList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_revenue_bench_day_userList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            // cache_include_history is the last key written. As a bool it is always present, even
            // when false.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Role form: the long id and both flags are stored under "id", "copy" and "saved", the
        /// same keys the label and product group forms use.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_roleForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_roleForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Role save: typed to processing_roleFormViewModel, storing "model" first and then
        /// "action".
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_roleSave(telvorio.Models.processing_roleFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_roleSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Role index: no arguments and no route values added.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_roleIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_roleIndex);
            return callInfo;
        }

        /// <summary>
        /// Role archive by int id, so the same narrowing from long applies as for the other archive
        /// overrides.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Processing_role(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_role);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the role list. A null sort list or filter is handed on like any other
        /// value, and no null check happens in this method.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_roleList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_roleList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Step list index: builds the bare result for that action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_step_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_step_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the step list, following the shared ten-argument pattern.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_step_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_step_listList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Work list index: no route values beyond the constructor's.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_work_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_work_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Work list archive by int id, stored under "id".
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Processing_work_list(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_work_list);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the work list. It pairs with the batch save below, which takes rows of
        /// that list's grid view model.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_work_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_work_listList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Describes a batch save of work list grid rows. The whole list is stored under the single
        /// key "items", not one key per row. For example, three rows give one "items" entry holding
        /// all three. An empty list or null is passed on as it is, with no count check here.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveProcessing_work_listList(List<telvorio.Models.processing_work_listGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveProcessing_work_listList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Index for the simple work list: just the constructor's values.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Processing_work_list_simpleIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_work_list_simpleIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive for the simple work list by int id.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Archive_Processing_work_list_simple(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_work_list_simple);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid query for the simple work list, using the same keys as the full work list query.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetProcessing_work_list_simpleList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_work_list_simpleList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Batch save for the simple work list, typed to processing_work_list_simpleGridViewModel.
        /// Its rows cannot be mixed with the full work list's rows, and they are likewise stored
        /// together under "items".
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveProcessing_work_list_simpleList(List<telvorio.Models.processing_work_list_simpleGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveProcessing_work_list_simpleList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Product group form. It keeps the long id, copy and saved shape of the processing forms,
        /// so links to it are built the same way.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Product_groupForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_groupForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Product group save: the model and the int action code become "model" and "action", and
        /// the result is returned without running the save.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Product_groupSave(telvorio.Models.product_groupFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_groupSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
    }
}

#pragma warning restore 1591
