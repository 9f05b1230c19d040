/*
 * Overrides action methods of GeneratedController so that calling one records the call instead of
 * running it. Each override creates a T4MVC_System_Web_Mvc_ActionResult tagged with this
 * controller's Area, Name and the matching ActionNames constant. It then copies every argument
 * into that object's RouteValueDictionary through ModelUnbinderHelpers.AddRouteValues, keyed by
 * the parameter's own name, and returns the object. The [NonAction] attribute on every override
 * keeps MVC's action selector from treating these methods as request handlers. Per entity the
 * overrides repeat a few shapes: Index with no arguments, paged grid queries, grid saves, and
 * Form, Save and Archive.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : GeneratedController
    {
        /// <summary>
        /// Records a call to the GetArticle_groupList grid query without querying anything. All ten
        /// arguments (paging, sorting, filtering, aggregation and two flags) go into the route
        /// values under keys spelled exactly like the parameters. The receiving action's model
        /// binding matches values to parameters by name, so renaming a parameter on the action
        /// without changing its key string here would leave that parameter unfilled from the link.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetArticle_groupList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // The action name comes from the ActionNames constant rather than from this method's
            // own name, so that constant must keep matching the real action for the resulting link
            // to reach it; the fourth constructor argument is passed as null in every override in
            // this class.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_groupList, null);
            // skip and page are plain ints and always carry a number, while take and pageSize are
            // nullable and may be handed to the helper as null.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            // Offset-style (skip, take) and page-style (page, pageSize) values are both recorded
            // and not reconciled here, so a call with skip 20 and page 1 passes both numbers
            // through unchanged.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are complex QuabeRio objects rather than scalars. The
            // helper has to flatten them into route values the binder can read back, so any change
            // to their shape affects the links built here.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            // filter and base_filter share the GridFilter type but sit under separate keys, so
            // neither overwrites the other in the dictionary.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // The two booleans are passed to the helper whatever their value, so a false flag is
            // recorded by the same call as a true one.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // Although typed as ActionResult, what comes back is the call info holding the action
            // name and route values; no grid data is produced.
            return callInfo;
        }
        /// <summary>
        /// Index overrides take no arguments, so the returned call info carries only the area,
        /// controller and action name given to its constructor.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Article_minimum_quantityIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Article_minimum_quantityIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Same ten-parameter grid query shape as GetArticle_groupList, here for the minimum
        /// quantity list. Because an override must match its base method's signature exactly, a
        /// change to the base action's parameters needs the same change here and in the matching
        /// route value keys.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetArticle_minimum_quantityList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_minimum_quantityList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort and aggregate are lists; whether empty or null, they are handed to the helper
            // as they are, and their flattening into route values is decided there.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }
        /// <summary>
        /// Records a save of edited grid rows: the whole list of
        /// article_minimum_quantityGridViewModel items is stored as one route value under "items".
        /// This and SaveBooking_ruleList are the only list-save overrides in this class.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult SaveArticle_minimum_quantityList(List<telvorio.Models.article_minimum_quantityGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveArticle_minimum_quantityList, null);
            // The key "items" must match the receiving action's parameter name, since the key
            // alone tells the binder nothing about the element type.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }
        /// <summary>
        /// The price change log has just two overrides here, this Index and its grid query.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Article_price_change_log_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Article_price_change_log_listIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Records the price change log grid query with the same ten keys as the other grid
        /// queries; the binder cares only about each key's name, not the order in which the keys
        /// are added.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetArticle_price_change_log_listList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // ActionNames.GetArticle_price_change_log_listList gives the link its action segment,
            // so this call info addresses the price change log query and not another grid on the
            // same controller.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_price_change_log_listList, null);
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
        /// Round diameter has an Index override and a grid query override, like the stock balance
        /// length list below.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Article_round_diameterIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Article_round_diameterIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Grid query for the round diameter list; it keeps the same parameter list, so one set of
        /// grid arguments works for every list in this class.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetArticle_round_diameterList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // Area and Name come from the controller instance, so every call info built in this
            // class points at the same area and controller and differs only in action name and
            // route values.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_round_diameterList, null);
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
        /// Argument-free Index override for the stock balance length list; the call info holds only
        /// its action name and this controller's identity.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Article_stock_balance_lengthIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Article_stock_balance_lengthIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Grid query for the stock balance length list, recorded with the same keys as the other
        /// grid queries.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetArticle_stock_balance_lengthList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_stock_balance_lengthList, null);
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
        /// Records a request for the bank account form: id selects the record and copy and saved
        /// are two flags stored beside it. For example, Bank_accountForm(42, false, true) passes id
        /// 42, copy false and saved true to the helper under those three keys, together with the
        /// Bank_accountForm action name.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Bank_accountForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bank_accountForm, null);
            // id is a long here, while the Archive overrides take an int id under the same key
            // name "id".
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        /// <summary>
        /// Records a submission of the bank account form. The whole bank_accountFormViewModel goes
        /// in under "model" and the int under "action", so the helper has to turn the view model
        /// into route values that the receiving action can bind back into the same type.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Bank_accountSave(telvorio.Models.bank_accountFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bank_accountSave, null);
            // The model is passed to the helper as a single object, so each of its properties ends
            // up in the route values only as far as the helper expands it.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        /// <summary>
        /// Argument-free Index override for bank accounts; bank accounts have the full Form, Save,
        /// Index, Archive and grid query set here.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Bank_accountIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bank_accountIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Records an archive request for one bank account; only the int id is carried, under the
        /// key "id".
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Bank_account(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Bank_account, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        /// <summary>
        /// Grid query for bank accounts, with the same ten keys as every other grid query override
        /// in this class.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetBank_accountList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBank_accountList, null);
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
        /// Same Form shape as Bank_accountForm: a long id plus the copy and saved flags, each
        /// written under its own parameter name.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult BomForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BomForm, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        /// <summary>
        /// Records a BOM form submission: the bomFormViewModel goes under "model" and the int under
        /// "action", matching the Bank_accountSave shape.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult BomSave(telvorio.Models.bomFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BomSave, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        /// <summary>
        /// Argument-free Index override for BOMs.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult BomIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BomIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Archive request for one BOM, carrying only the int id.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Bom(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Bom, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        /// <summary>
        /// Grid query for BOMs; sort, filter and aggregate are flattened by the same helper as in
        /// the other grid queries.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetBomList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBomList, null);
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
        /// Booking coverage has only an Index override and a grid query override in this class.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Booking_coverageIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Booking_coverageIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Grid query for booking coverage, built from the same ten grid arguments under the same
        /// keys.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetBooking_coverageList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBooking_coverageList, null);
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
        /// Argument-free Index override for the booking list.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Booking_listIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Booking_listIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Archive request for one booking list entry, carrying only the int id; the booking list
        /// has this Archive override alongside Index and the grid query but no Form or Save
        /// override in this class.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Booking_list(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Booking_list, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        /// <summary>
        /// Grid query for the booking list, with the same key set as the other grid queries.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetBooking_listList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBooking_listList, null);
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
        /// Argument-free Index override for booking rules.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Booking_ruleIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Booking_ruleIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Grid query for booking rules; its saved rows come back through SaveBooking_ruleList
        /// below.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetBooking_ruleList(int skip, Nullable<int> take, int page, Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBooking_ruleList, null);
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
        /// Records a save of edited booking rule rows: the list of booking_ruleGridViewModel items
        /// is stored as one value under "items", the same shape as
        /// SaveArticle_minimum_quantityList.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult SaveBooking_ruleList(List<telvorio.Models.booking_ruleGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveBooking_ruleList, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }
        /// <summary>
        /// Form request for a bookkeeping number, with the same long id and copy and saved flags as
        /// the other Form overrides.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Bookkeeping_numberForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bookkeeping_numberForm, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        /// <summary>
        /// Records a bookkeeping number form submission: the bookkeeping_numberFormViewModel goes
        /// under "model" and the int under "action".
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Bookkeeping_numberSave(telvorio.Models.bookkeeping_numberFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bookkeeping_numberSave, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        /// <summary>
        /// Argument-free Index override for bookkeeping numbers.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Bookkeeping_numberIndex()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bookkeeping_numberIndex, null);
            return callInfo;
        }
        /// <summary>
        /// Archive request for one bookkeeping number. Its int id goes under the same "id" key that
        /// Bookkeeping_numberForm fills with a long, so a link built from either override carries
        /// the record under one name.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Bookkeeping_number(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Bookkeeping_number, null);
            // As in every override here, the value is stored under the literal parameter name, so
            // this string must change if the receiving action's parameter is renamed.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
    }
}
