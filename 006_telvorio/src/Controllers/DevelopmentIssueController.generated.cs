/*
 * Overrides each action of GeneratedController so that calling one returns a description of the
 * call instead of running it. Every override builds a T4MVC_System_Web_Mvc_ActionResult from the
 * Area and Name shared by the whole class plus one constant from ActionNames. It then hands each
 * argument to ModelUnbinderHelpers.AddRouteValues, which stores it in the object's
 * RouteValueDictionary under a key spelled like the parameter, and returns the object. The
 * NonAction attribute on every override keeps MVC from exposing these methods as request
 * endpoints. The overrides follow a few shapes: parameterless index pages, grid list queries, grid
 * batch saves, form opens, form saves and archives by id.
 */
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController
    {
        /// <summary>
        /// Describes a call to the grid list action for Contract_list; nothing is queried or loaded
        /// here. The ten paging, sorting, filtering and caching arguments are recorded in signature
        /// order, one AddRouteValues call each. Every other Get...List override in this class
        /// repeats these ten keys and changes only the ActionNames constant.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetContract_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // Area and Name are the same for every override here, so the ActionNames constant is
            // the only thing that tells these descriptions apart. Passing the wrong constant would
            // point the description at another action while still carrying these arguments.
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_listList);
            // Each key is the literal parameter name, and MVC binds route and query values to
            // action parameters by name. A key that drifts from the action's parameter name leaves
            // that argument unbound when the description is followed. Example: skip 20 is handed
            // over under the key skip.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take is a nullable int and is passed through exactly as given; this method adds no
            // default for a null take.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            // page and skip are recorded independently and neither is derived from the other. For
            // page 3 with pageSize 10, the caller must itself pass skip 20 if the two are meant to
            // agree.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are objects and lists rather than scalars. Turning them
            // into route values happens entirely inside ModelUnbinderHelpers, and this method adds
            // no null or empty-list checks of its own.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            // base_filter has its own key, separate from filter, so both filter objects are
            // carried side by side and are not merged here.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            // After this call, every parameter in the signature has been handed to AddRouteValues
            // exactly once.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // The object is returned as an ActionResult, so it fits wherever the base action's
            // result type is expected, though it only carries the action name and route values.
            return callInfo;
        }

        /// <summary>
        /// Index override for Contract_list_rel. With no parameters, the description holds only
        /// what the constructor sets from Area, Name and the action name.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Contract_list_relIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_list_relIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes archiving one Contract_list_rel record by id. Here id is an int, while the
        /// Form overrides in this class take a long id, so a caller holding a long must cast it
        /// explicitly first.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Archive_Contract_list_rel(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_list_rel);
            // Only the id is recorded; this method archives nothing itself.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Same ten-argument list description as GetContract_listList, differing only in the
        /// ActionNames constant. Keep the key spelling and order identical to the other list
        /// overrides so all of them describe their arguments the same way.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetContract_list_relList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_list_relList);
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
        /// Index override for Contract_row_container; it adds no route values beyond what the
        /// constructor sets.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Contract_row_containerIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_row_containerIndex);
            return callInfo;
        }

        /// <summary>
        /// List description for Contract_row_container with the same ten keys as the other grid
        /// list overrides. The nullable take and pageSize are forwarded unchanged.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetContract_row_containerList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_row_containerList);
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
        /// Describes a batch save of grid rows for Contract_row_container. The whole list is stored
        /// under the single key items instead of one entry per row.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult SaveContract_row_containerList(System.Collections.Generic.List<telvorio.Models.contract_row_containerGridViewModel> items)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveContract_row_containerList);
            // A null or empty items list is passed on as it is; any handling of those cases is
            // left to ModelUnbinderHelpers.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Describes opening the Contract_type form with three arguments. For example, id 42, copy
        /// true and saved false are handed over as 42, true and false under the keys id, copy and
        /// saved. The id is a long, unlike the int id on the Archive overrides.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Contract_typeForm(long id, bool copy, bool saved)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_typeForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes posting the Contract_type form. The view model goes under the key model and
        /// the integer argument under the key action. The model object is given to AddRouteValues
        /// whole, so which of its properties become route values depends on that helper.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Contract_typeSave(telvorio.Models.contract_typeFormViewModel model, int action)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_typeSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index override for Contract_type; it carries no arguments of its own.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Contract_typeIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_typeIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes archiving a Contract_type record, using an int id under the key id as the
        /// other Archive overrides do.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Archive_Contract_type(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List description for Contract_type, built in the same order as the other grid list
        /// overrides: skip, take, page, pageSize, sort, filter, aggregate, use_object_handling,
        /// base_filter, cache_include_history.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetContract_typeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_typeList);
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
        /// Index override for Contract_update_log. In this class, the only other override for that
        /// name is the list query below.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Contract_update_logIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_update_logIndex);
            return callInfo;
        }

        /// <summary>
        /// List description for Contract_update_log, with the same ten keys; cache_include_history
        /// is passed through as given.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetContract_update_logList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_update_logList);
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
        /// Describes opening the Country form, recording id, copy and saved under keys of the same
        /// names.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CountryForm(long id, bool copy, bool saved)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CountryForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes saving the Country form. countryFormViewModel goes under model and the integer
        /// argument under action, in that order.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CountrySave(telvorio.Models.countryFormViewModel model, int action)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CountrySave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index override for Country; only the ActionNames constant is supplied.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CountryIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CountryIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes archiving a Country record by int id.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Archive_Country(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Country);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List description for Country using the shared ten-key layout. Changing a key here
        /// without changing it on the matching action would leave that argument unbound.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetCountryList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCountryList);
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
        /// Describes opening the Currency form with the long id and the two flags copy and saved.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CurrencyForm(long id, bool copy, bool saved)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CurrencyForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes saving the Currency form; currencyFormViewModel and the integer action are the
        /// two recorded values.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CurrencySave(telvorio.Models.currencyFormViewModel model, int action)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CurrencySave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index override for Currency, with no route values added here.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CurrencyIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CurrencyIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes archiving a Currency record by int id.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Archive_Currency(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Currency);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List description for Currency with the same paging, sorting, filtering and caching keys
        /// as every other list override.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetCurrencyList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCurrencyList);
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
        /// Describes opening the Development_issue form with id, copy and saved.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Development_issueForm(long id, bool copy, bool saved)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Development_issueForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes saving the Development_issue form using development_issueFormViewModel under
        /// model and the integer under action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Development_issueSave(telvorio.Models.development_issueFormViewModel model, int action)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Development_issueSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index override for Development_issue.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Development_issueIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Development_issueIndex);
            return callInfo;
        }

        /// <summary>
        /// List description for Development_issue with the shared ten keys. The overrides for this
        /// name include a batch save, shown next, but no Archive override.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetDevelopment_issueList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDevelopment_issueList);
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
        /// Describes a batch save of Development_issue grid rows. The list of
        /// development_issueGridViewModel goes under the single key items.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult SaveDevelopment_issueList(System.Collections.Generic.List<telvorio.Models.development_issueGridViewModel> items)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveDevelopment_issueList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Index override for Development_issue_admin, a separate ActionNames entry from
        /// Development_issueIndex.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Development_issue_adminIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Development_issue_adminIndex);
            return callInfo;
        }

        /// <summary>
        /// List description for Development_issue_admin. It uses the same keys as
        /// GetDevelopment_issueList, but its own ActionNames constant, so the two descriptions
        /// target different actions.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetDevelopment_issue_adminList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDevelopment_issue_adminList);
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
        /// Describes a batch save of Development_issue_admin grid rows. The element type is
        /// development_issue_adminGridViewModel, not the one used by SaveDevelopment_issueList.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult SaveDevelopment_issue_adminList(System.Collections.Generic.List<telvorio.Models.development_issue_adminGridViewModel> items)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveDevelopment_issue_adminList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Describes opening the Discount form, recording id, copy and saved in that order.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DiscountForm(long id, bool copy, bool saved)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DiscountForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Describes saving the Discount form with discountFormViewModel under model and the
        /// integer under action.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DiscountSave(telvorio.Models.discountFormViewModel model, int action)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DiscountSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index override for Discount.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DiscountIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DiscountIndex);
            return callInfo;
        }

        /// <summary>
        /// Describes archiving a Discount record. The int id is the only recorded value, matching
        /// the other Archive overrides in this class.
        /// </summary>
        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Archive_Discount(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Discount);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
    }
}
