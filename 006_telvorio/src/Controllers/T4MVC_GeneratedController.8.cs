/*
 * Overrides the base controller's actions so that calling one on this class runs no action logic
 * and instead returns an object that describes the call. Each override builds a
 * T4MVC_System_Web_Mvc_ActionResult from the controller's Area and Name, the matching constant in
 * ActionNames and a null last argument. It then hands each argument it received to
 * ModelUnbinderHelpers.AddRouteValues, which targets that object's RouteValueDictionary under a
 * key spelled like the parameter. The Index overrides take no arguments and return the bare
 * description. Each list override passes the same ten grid keys in the same order. Every call
 * builds a fresh result object, and no member of this controller is assigned here.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController
    {
        /// <summary>
        /// NonAction keeps ASP.NET MVC's action selector from treating this override as a request
        /// handler. Without it, a request for Product_groupIndex could be dispatched to a method
        /// that only describes a call and does no work.
        /// </summary>
        [NonAction]
        public override ActionResult Product_groupIndex()
        {
            // The result carries Area, Name and ActionNames.Product_groupIndex, and the last
            // constructor argument is null as in every override in this class. No route values are
            // added because the action has no parameters, so the object names only its target.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_groupIndex, null);
            // The override's signature returns the concrete description as a plain ActionResult. A
            // caller that needs the area, action name or route values must work with the object
            // itself rather than the base type.
            return callInfo;
        }

        /// <summary>
        /// Like the other overrides, this one is hidden from request dispatch by NonAction. Calling
        /// Archive_Product_group on this class therefore records the id instead of archiving
        /// anything.
        /// </summary>
        [NonAction]
        public override ActionResult Archive_Product_group(int id)
        {
            // The action name comes from the ActionNames constant, not from a literal string.
            // Renaming the action means changing that constant so the description keeps pointing
            // at the right target.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Product_group, null);
            // The (object) cast boxes the int before it is stored under the key "id". For example,
            // Archive_Product_group(42) leaves the dictionary holding "id" -> 42. Nothing in the
            // code ties the key text to the parameter name, so renaming the parameter calls for
            // renaming the string by hand.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", (object)id);
            return callInfo;
        }

        /// <summary>
        /// The ten parameters describe a grid request: skip and take, page and pageSize, a sort
        /// list, a filter, an aggregate list, a use_object_handling flag, a second base_filter and
        /// a cache_include_history flag. Each one is forwarded unchanged in declaration order. No
        /// argument is checked or defaulted here, so negative, zero or null values reach the
        /// dictionary as given.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_groupList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // The description targets GetProduct_groupList, so the route values added below belong
            // to that action's call.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_groupList, null);
            // Worked example: for skip = 20, take = 10, page = 3 and pageSize = 10, the first four
            // calls target the keys "skip", "take", "page" and "pageSize" with the values 20, 10,
            // 3 and 10.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            // take is an int?. When it has no value, the cast to object yields a null reference,
            // so AddRouteValues receives null for "take". How null is stored or skipped depends on
            // that helper.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            // sort, filter and aggregate are reference types, and the cast to object copies
            // nothing. The same list or filter instance the caller passed reaches AddRouteValues,
            // so changing it afterwards concerns whatever that helper kept.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            // use_object_handling and, two lines down, cache_include_history are plain bools boxed
            // by the cast, so false is stored as a real value rather than being left out as a null
            // would be.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            // base_filter is passed separately from filter under its own key, so a caller can
            // supply one, both or neither.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            // The object goes back with all ten keys passed. A later change to one action's
            // parameter list must be repeated in the matching block of calls.
            return callInfo;
        }

        /// <summary>
        /// Product_on_bookingIndex follows the same pattern as Product_groupIndex: hidden from
        /// dispatch, with no parameters and no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Product_on_bookingIndex()
        {
            // Only the ActionNames constant differs from the other Index overrides. Swapping in
            // the wrong constant would give a description of another action with no compile error.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_on_bookingIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override has the same ten-parameter shape as GetProduct_groupList and differs
        /// only in the ActionNames constant.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_on_bookingList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // The constant ties this description to GetProduct_on_bookingList while the route keys
            // stay identical to the other list overrides.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_on_bookingList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            // For a call with pageSize = null and take = 25, the dictionary calls receive null for
            // "pageSize" and 25 for "take". The nullable parameters are the only ones here that
            // can carry no number at all.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            // The returned description is independent of any other call, since a new result object
            // is made on each invocation.
            return callInfo;
        }

        /// <summary>
        /// Product_on_specIndex is hidden from dispatch by NonAction and records only its action
        /// name.
        /// </summary>
        [NonAction]
        public override ActionResult Product_on_specIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_on_specIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override uses the same key order as the rest: the paging values come first,
        /// then sort, filter and aggregate, then the three extra settings.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_on_specList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // Area and Name are read fresh on each call, so the description reflects their current
            // values on this controller instance.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_on_specList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            // A null sort list arrives at AddRouteValues as null, and an empty list arrives as an
            // empty list. The two cases are not merged here.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// The parameterless Index overrides all build the same shape of description, a target name
        /// with an empty set of added route values.
        /// </summary>
        [NonAction]
        public override ActionResult Product_on_waybillIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_on_waybillIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override keeps the shared ten-key shape, with only the ActionNames constant
        /// naming GetProduct_on_waybillList.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_on_waybillList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_on_waybillList, null);
            // If a caller passes skip = 0 and page = 1, both zeros and ones are stored as boxed
            // ints. Nothing here treats zero as "not set".
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stockIndex repeats the Index pattern, with NonAction keeping it out of request
        /// dispatch.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stockIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stockIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override matches the others parameter for parameter. Adding a parameter to the
        /// base action would require a new AddRouteValues line here for it to appear in the
        /// description.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stockList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // The description is built before any route value is added, and each later call then
            // uses callInfo.RouteValueDictionary. The calls below therefore depend on the object
            // existing first.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stockList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_bookingIndex returns a description only and adds nothing to its route
        /// values.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_bookingIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_bookingIndex, null);
            return callInfo;
        }

        /// <summary>
        /// The ten-parameter list shape repeats here unchanged, with GetProduct_stock_bookingList
        /// as the target.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_bookingList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_bookingList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_no_bookingIndex, like every Index override here, has no parameters to
        /// forward.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_no_bookingIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_no_bookingIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override forwards the same ten keys. Keeping its body in step with its
        /// siblings avoids descriptions that differ only by accident.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_no_bookingList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // ActionNames.GetProduct_stock_no_bookingList is the only value in this block that
            // differs from the other list overrides.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_no_bookingList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_no_treatmentIndex follows the Index pattern without route values.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_no_treatmentIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_no_treatmentIndex, null);
            return callInfo;
        }

        /// <summary>
        /// The same grid parameters are forwarded to the GetProduct_stock_no_treatmentList
        /// description.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_no_treatmentList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_no_treatmentList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            // Worked example: take = 50 with page = 2 and pageSize = null stores 50 under "take"
            // and 2 under "page", and passes null for "pageSize".
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_no_waybillIndex is another description-only Index override.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_no_waybillIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_no_waybillIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override copies the ten arguments under their own names for
        /// GetProduct_stock_no_waybillList.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_no_waybillList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_no_waybillList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_pieceIndex returns its description with no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_pieceIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_pieceIndex, null);
            return callInfo;
        }

        /// <summary>
        /// The target is GetProduct_stock_pieceList, and the ten-key forwarding below is identical
        /// to the other list overrides.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_pieceList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_pieceList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_purchase_waybillIndex records only its area, controller name and action
        /// name.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_purchase_waybillIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_purchase_waybillIndex, null);
            return callInfo;
        }

        /// <summary>
        /// GetProduct_stock_purchase_waybillList is described with the same ten grid keys.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_purchase_waybillList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_purchase_waybillList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_waybillIndex is hidden from dispatch by NonAction and has no parameters to
        /// add.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_waybillIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_waybillIndex, null);
            return callInfo;
        }

        /// <summary>
        /// This list override forwards the ten grid arguments for GetProduct_stock_waybillList.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_waybillList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_waybillList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_stock_workIndex is another Index override that only describes its target.
        /// </summary>
        [NonAction]
        public override ActionResult Product_stock_workIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_stock_workIndex, null);
            return callInfo;
        }

        /// <summary>
        /// GetProduct_stock_workList receives the same ten-key forwarding as its siblings.
        /// </summary>
        [NonAction]
        public override ActionResult GetProduct_stock_workList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_workList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", (object)skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", (object)take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", (object)page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", (object)pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", (object)sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", (object)filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", (object)aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", (object)use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", (object)base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", (object)cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Product_timeIndex is the last Index override here. It has no list override beside it in
        /// this class, and its description carries no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Product_timeIndex()
        {
            // As in the other Index overrides, the action name is the only detail that sets this
            // description apart.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_timeIndex, null);
            return callInfo;
        }
    }
}
