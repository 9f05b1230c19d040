/*
 * Turns calls to the controller's actions into descriptions of those calls, without running the
 * actions themselves. Every override builds a fresh T4MVC_System_Web_Mvc_ActionResult from the
 * controller's Area and Name and the matching ActionNames constant. It then records each argument
 * as a route value through ModelUnbinderHelpers.AddRouteValues, keyed by the parameter's own name,
 * and returns that object. Four shapes repeat: parameterless Index methods, grid list methods
 * taking paging, sort, filter and aggregate arguments, Form and Save methods built around an id or
 * a view model, and Archive methods taking an int id. Each call builds its own result object, so
 * calls need no particular order.
 */
namespace telvorio.Controllers {
	public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController {
	
		/// <summary>
		/// NonAction stops MVC's action selection from choosing this override for an incoming
		/// request, so it can only be called from code, where it yields a result object instead of
		/// running the base action.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_range_changes_listIndex()
		{
		    // The result carries only the area, the controller name and the action-name constant.
		    // No route values are added, so a link built from it has no arguments.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_range_changes_listIndex);
		    // Nothing from the base class's Round_range_changes_listIndex runs here. The caller
		    // gets the description of the call back and decides what to do with it.
		    return callInfo;
		}
	
		/// <summary>
		/// Grid list actions in this file take the same ten parameters in the same order. A caller
		/// must supply all of them, since none has a default value here.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_range_changes_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // ActionNames.GetRound_range_changes_listList picks which action the result points at.
		    // If the wrong constant is used, the result silently targets another action while
		    // still carrying these grid arguments.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_changes_listList);
		    // skip and page are both recorded as given, and neither is derived from the other. For
		    // example, skip 20 with page 1 is passed through unchanged, with no check that they
		    // agree.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
		    // take and pageSize are nullable and are handed on unchanged, null included. What
		    // AddRouteValues does with a null value is up to that helper, not this method.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
		    // sort, filter, aggregate and base_filter are QuabeRio objects rather than simple
		    // values. The ModelUnbinderHelpers call is what turns them into route values, so a
		    // grid link carries only what that unbinding produces for these types.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
		    // The two bool flags are recorded as plain true or false values under their own keys.
		    // A false value is still passed to the helper rather than being skipped here.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
		    return callInfo;
		}
	
		/// <summary>
		/// Parameterless Index override for the round range log list. It follows the same pattern
		/// as the round range changes Index above.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_range_log_listIndex()
		{
		    // The only difference from the other Index methods is the ActionNames constant, which
		    // ties this result to the log list action.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_range_log_listIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// This has the same parameter list as the change-list grid method, so a caller can move a
		/// request between the two grids by switching only the method called.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_range_log_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result is built before any route value is added, because each AddRouteValues
		    // call writes into this object's RouteValueDictionary.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_log_listList);
		    // Example: skip 40, take 20, page 3 and pageSize 20 become entries skip=40, take=20,
		    // page=3 and pageSize=20. Nothing is computed between them.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
		    // sort and aggregate are lists and filter and base_filter are objects. All four go
		    // through the same helper call as the simple values.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
		    // The last key written is cache_include_history. The order of the calls affects only
		    // insertion order, because each key is distinct.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
		    return callInfo;
		}
	
		/// <summary>
		/// Index override for the round range movement screen. It returns a result without route
		/// values.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_range_movementIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_range_movementIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// This movement grid method has the same ten-argument signature as the other Get…List
		/// overrides. It differs only in the ActionNames constant it uses.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_range_movementList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result points at GetRound_range_movementList, and the calls below fill in its
		    // route values.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_movementList);
		    // The paging values are recorded as given. A negative skip or a page of 0 is not
		    // rejected at this point.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
		    // use_object_handling is only recorded here. Its meaning lives in the base action,
		    // which this override does not call.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
		    return callInfo;
		}
	
		/// <summary>
		/// Index override for the round range system screen. Unlike most Index screens in this
		/// file, it also has an Archive override.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_range_systemIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_range_systemIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Archive override for round range system records. It records a single id value.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Archive_Round_range_system(int id)
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Round_range_system);
		    // Example: Archive_Round_range_system(7) gives a result for the archive action with
		    // the single route value id=7.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
		    return callInfo;
		}
	
		/// <summary>
		/// Grid list override for the round range system records. It takes the same ten arguments
		/// as the other list methods.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_range_systemList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result is built from the system-list constant, and each argument is then added
		    // under its parameter name.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_systemList);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
		    // These object arguments are added after the paging values. Because every key differs,
		    // a later call cannot overwrite an earlier one.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
		    return callInfo;
		}
	
		/// <summary>
		/// Index override for the round stock by range screen.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_stock_by_rangeIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_stock_by_rangeIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Grid list override for round stock by range. It takes the shared paging, sort, filter
		/// and aggregate arguments.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_stock_by_rangeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The constant chosen here, GetRound_stock_by_rangeList, must match the action being
		    // described. The argument handling below is the same as in every other list method.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_rangeList);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
		    // Both bool flags are always added, even when false, so the result carries all ten
		    // keys apart from what the helper does with null values.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
		    return callInfo;
		}
	
		/// <summary>
		/// Index override for the cert variant of round stock by range.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_stock_by_range_certIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_stock_by_range_certIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// The cert list variant takes the same arguments, so paging and filter values built for
		/// one stock-by-range grid can be passed to another unchanged.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_stock_by_range_certList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result targets the cert list action. The route values added below do not depend
		    // on which variant is used.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_certList);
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
		/// Index override for the current variant of round stock by range.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_stock_by_range_currentIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_stock_by_range_currentIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Grid list override for the current variant of round stock by range. Its parameters match
		/// every other Get…List method.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_stock_by_range_currentList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result is built before the route values are added, because the route values are
		    // written into it.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_currentList);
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
		/// Index override for the group variant of round stock by range.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Round_stock_by_range_groupIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_stock_by_range_groupIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Group-variant grid list override. Each of its ten arguments is recorded as a route value
		/// under its parameter name.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetRound_stock_by_range_groupList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result points at GetRound_stock_by_range_groupList. The calls below record the
		    // shared paging, sort, filter and aggregate arguments plus the two bool flags.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_groupList);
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
		/// Form override for settings. Its id is a long, and the copy and saved flags are recorded
		/// alongside it.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult SettingsForm(long id, bool copy, bool saved)
		{
		    // Example: SettingsForm(5, true, false) gives a result for the settings form with
		    // id=5, copy=true and saved=false.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SettingsForm);
		    // The id is recorded as a long, and id 0 is passed on like any other value. This
		    // method gives 0 no special meaning.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
		    return callInfo;
		}
	
		/// <summary>
		/// Save override for settings. It takes a settings view model together with an int.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult SettingsSave(telvorio.Models.settingsFormViewModel model, int action)
		{
		    // The result is built first, and then the model and the int are added to its route
		    // values.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SettingsSave);
		    // The whole view model is handed to AddRouteValues as one argument. How its properties
		    // become route values is decided by that helper.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
		    return callInfo;
		}
	
		/// <summary>
		/// Form override for shipments. It has the same id, copy and saved shape as SettingsForm.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult ShipmentForm(long id, bool copy, bool saved)
		{
		    // Example: ShipmentForm(12, false, true) records id=12, copy=false and saved=true on
		    // the shipment form result.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ShipmentForm);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
		    return callInfo;
		}
	
		/// <summary>
		/// Save override for shipments. It records a shipment view model and an int, just as
		/// SettingsSave does for settings.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult ShipmentSave(telvorio.Models.shipmentFormViewModel model, int action)
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ShipmentSave);
		    // The shipment model goes through the same helper as the grid filters, so the route
		    // values it yields depend on that helper.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
		    return callInfo;
		}
	
		/// <summary>
		/// Index override for the shipment list. It also has an Archive override and a grid list
		/// override in this file.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Shipment_listIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Shipment_listIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Archive override for the shipment list. It takes a single int id.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Archive_Shipment_list(int id)
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Shipment_list);
		    // Example: Archive_Shipment_list(3) gives the single route value id=3. No other key is
		    // added.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
		    return callInfo;
		}
	
		/// <summary>
		/// Grid list override for shipments, using the shared ten-argument grid signature.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetShipment_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result targets the shipment list action. Filling the route values below follows
		    // the same order as in every other list method.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetShipment_listList);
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
		/// Index override for the shipment plan list.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Shipment_plan_listIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Shipment_plan_listIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Grid list override for the shipment plan list. This grid also has a save override,
		/// SaveShipment_plan_listList.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult GetShipment_plan_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
		    // The result is built from the shipment plan list constant, and the grid arguments are
		    // then recorded on it.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetShipment_plan_listList);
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
		/// Save override for the shipment plan grid. It takes a list of grid row view models.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult SaveShipment_plan_listList(System.Collections.Generic.List<telvorio.Models.shipment_plan_listGridViewModel> items)
		{
		    // The result targets the list-save action. Only one route value is added to it.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveShipment_plan_listList);
		    // The whole list goes under the single key "items". An empty list or null is handed to
		    // the helper as given, without any check here.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
		    return callInfo;
		}
	
		/// <summary>
		/// Form override for species. It has the same long id, copy and saved parameters as the
		/// other Form methods.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult SpeciesForm(long id, bool copy, bool saved)
		{
		    // Example: SpeciesForm(9, true, false) records id=9, copy=true and saved=false on the
		    // species form result.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpeciesForm);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
		    return callInfo;
		}
	
		/// <summary>
		/// Save override for species. It takes a species view model and an int.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult SpeciesSave(telvorio.Models.speciesFormViewModel model, int action)
		{
		    // The result is built first, and then the species model and the int are recorded on
		    // it.
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpeciesSave);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
		    return callInfo;
		}
	
		/// <summary>
		/// Index override for the species screen. It adds no route values.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult SpeciesIndex()
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpeciesIndex);
		    return callInfo;
		}
	
		/// <summary>
		/// Archive override for species. Like the other Archive methods, it takes an int id.
		/// </summary>
		[System.Web.Mvc.NonAction]
		public override System.Web.Mvc.ActionResult Archive_Species(int id)
		{
		    T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Species);
		    // Example: Archive_Species(7) gives a result for the species archive action carrying
		    // only id=7.
		    System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
		    return callInfo;
		}
	}
}
