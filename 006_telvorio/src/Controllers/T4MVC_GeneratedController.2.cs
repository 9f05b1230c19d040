/*
 * Builds descriptions of controller action calls instead of running the actions. Each override of
 * a GeneratedController action creates a T4MVC_System_Web_Mvc_ActionResult from the inherited Area
 * and Name plus the matching ActionNames entry. It then copies its own arguments into that
 * result's RouteValueDictionary, keyed by parameter name, and returns it. No method calls its base
 * implementation, reads data or looks at the request, so calling one on an instance of this class
 * yields routing information only. Every method carries NonAction, so MVC action selection never
 * dispatches a request to these overrides. The methods share no state and can be called in any
 * order, because each call builds a fresh result object.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using telvorio.Models;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Telerik.Reporting;
using Spire.Xls;
using System.Data.Entity.Core.Objects;
using System.Web.Http;
using System.Transactions;
using System.Data.Entity.Infrastructure;
using Woodpecker.APInterface;
using Fortnox.SDK;
using Fortnox.SDK.Search;

namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController
    {
        /// <summary>
        /// Records a call to the Bookkeeping_number list action as route values, storing each of
        /// the ten paging, sorting, filtering and cache arguments under its own parameter name, so
        /// the result carries the same grid state the real action would receive. Example: skip 40,
        /// take 20, page 3 and pageSize 20 give entries skip=40, take=20, page=3 and pageSize=20,
        /// alongside the six other keys.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetBookkeeping_numberList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // A new result object is made on every call, so the route values added below belong to
            // this call alone and are never shared with another override. The third constructor
            // argument picks the action through ActionNames, so passing a different entry would
            // aim this description at another action while keeping these parameters.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBookkeeping_numberList);
            // Each key string must stay equal to the parameter name it carries. MVC model binding
            // matches route values to action parameters by name, so a renamed key would no longer
            // reach its parameter when the described action is bound.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take is nullable and goes to the helper without a null check; pageSize two lines
            // down is handled the same way, so a null is passed on exactly as received.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are objects, not scalars. Each goes through the same
            // helper under a single key, so how their inner fields are laid out in the route
            // values is left to that helper.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // Booleans are handed over just like the numbers, so a false use_object_handling or
            // cache_include_history is passed on as a value and not skipped here.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // The object is returned through the ActionResult base type but keeps its concrete
            // type, so its RouteValueDictionary stays reachable on the concrete result; no list
            // query runs in this method.
            return callInfo;
        }

        /// <summary>
        /// Takes no arguments, so the description holds only what the constructor sets from Area,
        /// Name and ActionNames.Cert_creditIndex, and no route value is added.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Cert_creditIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Cert_creditIndex);
            return callInfo;
        }

        /// <summary>
        /// Follows the same ten-argument pattern as GetBookkeeping_numberList, aimed at
        /// ActionNames.GetCert_creditList. Because every Get…List override in this class keeps one
        /// identical parameter list, grid state can be described for any of them with the same call
        /// shape.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetCert_creditList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCert_creditList);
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
        /// Stores the whole items list under the single key "items" rather than one key per row. An
        /// empty or null list reaches the helper unchanged, and this override neither validates nor
        /// saves any row.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult SaveCert_creditList(System.Collections.Generic.List<telvorio.Models.cert_creditGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveCert_creditList);
            // Because the list object itself is handed over, later changes the caller makes to
            // that list are not guarded against here; the result holds whatever the helper took
            // from it at this point.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Has no parameters: the result names the Cert_in index action through
        /// ActionNames.Cert_inIndex and carries no extra route values.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Cert_inIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Cert_inIndex);
            return callInfo;
        }

        /// <summary>
        /// Traced with skip 0, take null, page 1 and pageSize null, the helper is still called ten
        /// times, once per key, the two nulls included; sort, filter, aggregate and base_filter are
        /// whatever objects the caller passed.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetCert_inList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCert_inList);
            // skip and page are both stored as given; nothing here checks that they agree with
            // each other or with pageSize.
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
        /// Describes the Cert_out index action with no route values beyond those set by the
        /// constructor call.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Cert_outIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Cert_outIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid request for the Cert_out list, identical in shape to GetCert_inList. Only the
        /// ActionNames entry differs, so copying this method to a new list action requires changing
        /// that one argument.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetCert_outList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // The constructor call is the sole place the target action is chosen; the ten
            // AddRouteValues lines below never vary between list overrides.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCert_outList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            // base_filter is kept under a key separate from filter, so the two grid filters reach
            // the described action as distinct parameters and are never merged by this method.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Takes no arguments and adds no route values; the result identifies
        /// ActionNames.CertSpeciesMonthIndex together with the inherited Area and Name.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult CertSpeciesMonthIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CertSpeciesMonthIndex);
            return callInfo;
        }

        /// <summary>
        /// Builds a parameterless description of the Contract_delivery_filled_roundwood index
        /// action; calling it performs no rendering.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_delivery_filled_roundwoodIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_delivery_filled_roundwoodIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes an archive call for one record: the id is the only route value. Because id is
        /// a non-nullable int, every value including 0 or a negative number is stored as given, and
        /// this override archives nothing itself.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Archive_Contract_delivery_filled_roundwood(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_delivery_filled_roundwood);
            // With a registered route that has an id segment, MVC URL generation can place this
            // value in the path; otherwise it ends up as a query value.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid request for Contract_delivery_filled_roundwood records, with the ten grid arguments
        /// recorded one by one in the same order as in the other list overrides.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_delivery_filled_roundwoodList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_filled_roundwoodList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            // cache_include_history is recorded even when false, so the described action receives
            // an explicit value rather than relying on its own default.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Contract_delivery_list index: no arguments, so the returned description consists only of
        /// the action identity.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_delivery_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_delivery_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Same grid-state capture for the Contract_delivery_list list action. The signature must
        /// match the base method exactly for override to compile, so any parameter added to the
        /// base action has to be mirrored here as well as in a new AddRouteValues line.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_delivery_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_listList);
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
        /// Parameterless description of the Contract_delivery_list_filled index action.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_delivery_list_filledIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_delivery_list_filledIndex);
            return callInfo;
        }

        /// <summary>
        /// Example: page 2 with pageSize 50 and skip 50 are stored exactly as given. The override
        /// does not recompute skip from page and pageSize, so inconsistent combinations such as
        /// skip 0 with page 5 also pass through unchanged.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_delivery_list_filledList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_list_filledList);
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
        /// Identifies the Contract_delivery_list_filled_purchase index action and adds no route
        /// values.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_delivery_list_filled_purchaseIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_delivery_list_filled_purchaseIndex);
            return callInfo;
        }

        /// <summary>
        /// Single-key archive description for the Contract_delivery_list_filled_purchase action,
        /// built the same way as the other Archive_ overrides: a constructor call followed by the
        /// id entry.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Archive_Contract_delivery_list_filled_purchase(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_delivery_list_filled_purchase);
            // Only one AddRouteValues call is made, so nothing else, such as a confirmation flag,
            // is carried along with the id.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Ten-argument grid request for the Contract_delivery_list_filled_purchase list. Nullable
        /// take and pageSize may be null while skip and page always hold an int, so the described
        /// action can always read the latter two.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_delivery_list_filled_purchaseList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_list_filled_purchaseList);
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
        /// Parameterless description of the Contract_goods_list index action.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_goods_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_goods_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive description for Contract_goods_list: id 12, for instance, yields a result whose
        /// route values contain id=12 and whose action is ActionNames.Archive_Contract_goods_list.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Archive_Contract_goods_list(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_goods_list);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Records grid state for the Contract_goods_list list action, passing the aggregate list
        /// unchanged, so an empty or null aggregate list reaches the helper as it is.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_goods_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_goods_listList);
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
        /// Contract_goods_report index with no parameters; only the constructor contributes to the
        /// result.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_goods_reportIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_goods_reportIndex);
            return callInfo;
        }

        /// <summary>
        /// Grid request for the Contract_goods_report list. Paired with
        /// SaveContract_goods_reportList below, it gives the report grid both a read description
        /// and a save description built the same way.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_goods_reportList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_goods_reportList);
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
        /// Save description for Contract_goods_report rows: the items list goes under one "items"
        /// key, mirroring SaveCert_creditList, and no row is written by this method.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult SaveContract_goods_reportList(System.Collections.Generic.List<telvorio.Models.contract_goods_reportGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveContract_goods_reportList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Parameterless description of the Contract_goods_report_purchase index action.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_goods_report_purchaseIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_goods_report_purchaseIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive description carrying only the id for Contract_goods_report_purchase; any int is
        /// accepted without a range check.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Archive_Contract_goods_report_purchase(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_goods_report_purchase);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid request for Contract_goods_report_purchase records, storing all ten arguments under
        /// their parameter names and returning without touching any data.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult GetContract_goods_report_purchaseList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_goods_report_purchaseList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            // As in every list override, cache_include_history is the final value added before the
            // result is returned.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }

        /// <summary>
        /// Contract_list index: no arguments, so the description contains only the action identity
        /// from the constructor.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Contract_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_listIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive description for Contract_list, built like the other Archive_ overrides: the
        /// ActionNames entry selects the action and the id is the single route value.
        /// </summary>
        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Archive_Contract_list(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_list);
            // The id is stored under the plain key "id", matching the parameter name, so model
            // binding can supply it to the described archive action.
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
    }

}

#pragma warning restore 1591
