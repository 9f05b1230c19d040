/*
 * Overrides the base controller's grid, form, save, index and archive actions so that a call
 * returns a T4MVC_System_Web_Mvc_ActionResult describing the call rather than running the action.
 * Each override builds that result from the inherited Area and Name plus the matching ActionNames
 * constant. It then passes every one of its arguments to ModelUnbinderHelpers.AddRouteValues,
 * which writes into the result's RouteValueDictionary under the parameter's own name. The methods
 * share no state beyond those inherited values, and each builds a new object, so they can be
 * called in any order. The [NonAction] attribute on each stops the MVC action invoker from
 * selecting these overrides for an incoming request.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : GeneratedController
    {
        /// <summary>
        /// Because of [NonAction], a browser request can never reach this override. It only serves
        /// code that calls the method directly to get the descriptor. The first ten-parameter list
        /// action follows the same steps as every other list action here.
        /// </summary>
        [NonAction]
        public override ActionResult GetInvoice_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // callInfo has to exist before the AddRouteValues calls, since they write into its
            // RouteValueDictionary. The action the result points at is the ActionNames constant,
            // not this C# method's name.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_listList);
            // Each key string must equal the parameter name on the real action, because MVC binds
            // route and query values to action parameters by name. A misspelled key would leave
            // that parameter unbound when the described call is followed.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take is int? and is handed over unchanged. No default is substituted here for null,
            // so what a null becomes is decided inside AddRouteValues.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            // page and skip are both passed as given. Nothing here checks that they agree with
            // each other or that either is non-negative.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are a list, an object and a list rather than scalars. How
            // they are spread into route entries is left entirely to ModelUnbinderHelpers.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // use_object_handling and cache_include_history are non-nullable bools, so a value is
            // always supplied for them, unlike take and pageSize.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            // base_filter has the same GridFilter type as filter but its own key, so the two stay
            // separate entries.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // The descriptor is returned as ActionResult to match the base signature. Callers
            // therefore get the same declared type whether this override or the base action is
            // invoked.
            return callInfo;
        }

        /// <summary>
        /// Index overrides take no arguments, so their result carries only the area, the controller
        /// name and the action name; this method adds no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_marginal_reportIndex()
        {
            // var here is the same T4MVC_System_Web_Mvc_ActionResult type that the other methods
            // declare explicitly.
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_marginal_reportIndex);
            return callInfo;
        }

        /// <summary>
        /// Same ten-parameter shape as the invoice list action above; only the ActionNames constant
        /// differs. If the base action's parameter list changes, this signature and its keys must
        /// change with it, or the override no longer compiles.
        /// </summary>
        [NonAction]
        public override ActionResult GetInvoice_marginal_reportList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // For skip 20, take 10 and page 3, AddRouteValues receives 20, 10 and 3 under the keys
            // "skip", "take" and "page", followed by the seven remaining arguments under their own
            // keys.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_marginal_reportList);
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
        /// Parameterless index action for the invoice row cost list. It returns a descriptor with
        /// no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_row_cost_listIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_row_cost_listIndex);
            return callInfo;
        }

        /// <summary>
        /// List action for the invoice row cost grid. Its ten arguments go into the dictionary in
        /// declaration order.
        /// </summary>
        [NonAction]
        public override ActionResult GetInvoice_row_cost_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            // Only ActionNames.GetInvoice_row_cost_listList separates this descriptor from the
            // other list descriptors. Using the wrong constant would point the result at a
            // different action even though every key matches.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_row_cost_listList);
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
        /// Index action for the invoice row list. As with every Index override here, the result
        /// holds nothing beyond area, name and action.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_row_listIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_row_listIndex);
            return callInfo;
        }

        /// <summary>
        /// List action for the invoice row grid, with the same ten keys as the other list actions.
        /// </summary>
        [NonAction]
        public override ActionResult GetInvoice_row_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_row_listList);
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
        /// Parameterless index action for the shipment report. It returns area, name and action
        /// only.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_shipment_reportIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_shipment_reportIndex);
            return callInfo;
        }

        /// <summary>
        /// Form actions take a long id with copy and saved flags. All three are recorded, so the
        /// described call reproduces the full argument set.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_typeForm(long id, bool copy, bool saved)
        {
            // The key order "id", "copy", "saved" follows the parameter order. Binding matches by
            // name, so the order is not what makes the described call work.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_typeForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// The whole view model is passed under the key "model". The int parameter named action is
        /// stored under the key "action"; it is an argument value and is separate from the action
        /// name that ActionNames.Invoice_typeSave supplies.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_typeSave(telvorio.Models.invoice_typeFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_typeSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index action for invoice types; nothing is added to the route values.
        /// </summary>
        [NonAction]
        public override ActionResult Invoice_typeIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_typeIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive takes an int id, while the matching Form takes a long. Each override must keep
        /// the exact parameter type of the base method it overrides.
        /// </summary>
        [NonAction]
        public override ActionResult Archive_Invoice_type(int id)
        {
            // The single id argument is the only route value for an archive descriptor.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Invoice_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List action for the invoice type grid. It has the same ten parameters and keys as the
        /// other list actions.
        /// </summary>
        [NonAction]
        public override ActionResult GetInvoice_typeList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_typeList);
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
        /// Form action for load moves. The id, copy and saved arguments are recorded under keys
        /// matching their parameter names.
        /// </summary>
        [NonAction]
        public override ActionResult Load_moveForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Load_moveForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// The load move view model is stored under "model" and the int action argument under
        /// "action". Those key names are shared with every other Save override in this class.
        /// </summary>
        [NonAction]
        public override ActionResult Load_moveSave(telvorio.Models.load_moveFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Load_moveSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index action for the load move list. The descriptor carries no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Load_move_listIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Load_move_listIndex);
            return callInfo;
        }

        /// <summary>
        /// List action for the load move grid. All ten grid arguments are recorded, nullable ones
        /// included.
        /// </summary>
        [NonAction]
        public override ActionResult GetLoad_move_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetLoad_move_listList);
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
        /// Batch save for the load move grid takes a list of grid view models rather than one form
        /// model. The whole list is handed to AddRouteValues as one argument under "items".
        /// </summary>
        [NonAction]
        public override ActionResult SaveLoad_move_listList(System.Collections.Generic.List<telvorio.Models.load_move_listGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveLoad_move_listList);
            // An empty or null items list is passed on exactly as given; this method does no count
            // or null check.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Form action for locations, with the same id, copy and saved handling as the other Form
        /// overrides.
        /// </summary>
        [NonAction]
        public override ActionResult LocationForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LocationForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Save action for locations. The location view model goes under "model" and the int
        /// argument under "action".
        /// </summary>
        [NonAction]
        public override ActionResult LocationSave(telvorio.Models.locationFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LocationSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index action for locations. The result holds area, name and action only.
        /// </summary>
        [NonAction]
        public override ActionResult LocationIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LocationIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive for locations takes an int id, unlike the long id of LocationForm.
        /// </summary>
        [NonAction]
        public override ActionResult Archive_Location(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Location);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List action for the location grid, with the same ten grid arguments.
        /// </summary>
        [NonAction]
        public override ActionResult GetLocationList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetLocationList);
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
        /// Form action for location article types. Its three arguments are recorded by name.
        /// </summary>
        [NonAction]
        public override ActionResult Location_article_typeForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Location_article_typeForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Save action for location article types, taking the matching form view model and the int
        /// action argument.
        /// </summary>
        [NonAction]
        public override ActionResult Location_article_typeSave(telvorio.Models.location_article_typeFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Location_article_typeSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index action for location article types; no route values are added.
        /// </summary>
        [NonAction]
        public override ActionResult Location_article_typeIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Location_article_typeIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive for location article types records its int id as the only route value.
        /// </summary>
        [NonAction]
        public override ActionResult Archive_Location_article_type(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Location_article_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List action for the location article type grid. The ActionNames constant is again the
        /// only thing that differs from the other list descriptors.
        /// </summary>
        [NonAction]
        public override ActionResult GetLocation_article_typeList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetLocation_article_typeList);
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
        /// Index action for the marking table, returning area, name and action only.
        /// </summary>
        [NonAction]
        public override ActionResult Marking_tableIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Marking_tableIndex);
            return callInfo;
        }

        /// <summary>
        /// List action for the marking table grid. Its ten arguments are recorded under their
        /// parameter names.
        /// </summary>
        [NonAction]
        public override ActionResult GetMarking_tableList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMarking_tableList);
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
        /// Batch save for the marking table receives a list of marking table grid view models. Like
        /// SaveLoad_move_listList, it passes the list whole under "items".
        /// </summary>
        [NonAction]
        public override ActionResult SaveMarking_tableList(System.Collections.Generic.List<telvorio.Models.marking_tableGridViewModel> items)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveMarking_tableList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        /// <summary>
        /// Form action for measurement batches, taking the long id and the two flags.
        /// </summary>
        [NonAction]
        public override ActionResult Measurement_batchForm(long id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Measurement_batchForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Save action for measurement batches. The view model and the int action value are stored
        /// under "model" and "action".
        /// </summary>
        [NonAction]
        public override ActionResult Measurement_batchSave(telvorio.Models.measurement_batchFormViewModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Measurement_batchSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index action for measurement batches; its descriptor carries no route values.
        /// </summary>
        [NonAction]
        public override ActionResult Measurement_batchIndex()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Measurement_batchIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive for measurement batches takes an int id. It is the last override in this class
        /// and follows the same single-key pattern as the other archive actions.
        /// </summary>
        [NonAction]
        public override ActionResult Archive_Measurement_batch(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Measurement_batch);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
    }
}
