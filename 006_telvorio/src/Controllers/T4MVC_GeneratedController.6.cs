/*
 * Builds descriptions of controller actions instead of running them. Each override takes the same
 * arguments as an action of the base controller and wraps the area, the controller name and a name
 * from ActionNames in a new T4MVC_System_Web_Mvc_ActionResult. It then copies every argument into
 * that object's RouteValueDictionary through ModelUnbinderHelpers.AddRouteValues and returns it.
 * None of these paths does any query, save or archive work. The actions repeat in groups per
 * entity: Index pages, paged grid getters that share one ten-parameter shape, Form and Save pairs,
 * and Archive calls that take an id. No state is shared between calls, because each call builds a
 * fresh result, so the methods can be called in any order.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using QuabeRio;
using telvorio.Models;

namespace telvorio.Controllers
{
	public partial class T4MVC_GeneratedController : GeneratedController
	{
		/// <summary>
		/// The NonAction attribute stops the MVC action invoker from dispatching requests to these
		/// overrides, so they are reached only by direct calls. This one describes the Payment_list
		/// index action, and since that action takes no arguments it adds no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Payment_listIndex()
		{
			// Area and Name come from this controller instance and the action name from the
			// ActionNames constants. A result from this class therefore points back at the
			// controller it was called on, and the methods differ only in the action name and the
			// arguments they copy.
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Payment_listIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Archive_Payment_list takes an int id, while the Form methods in this file take a long
		/// id. The value is stored under the key "id", which must equal the real action's parameter
		/// name for MVC model binding to hand it back when the link is followed.
		/// </summary>
		[NonAction]
		public override ActionResult Archive_Payment_list(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Payment_list, null);
			// For example, Archive_Payment_list(42) adds an "id" entry holding 42 to the result's
			// route values and nothing else.
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Grid list getter. Each of its ten arguments is copied into the route values under its
		/// own parameter name, so the result carries the paging, sorting, filtering and aggregation
		/// arguments together.
		/// </summary>
		[NonAction]
		public override ActionResult GetPayment_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPayment_listList, null);
			// skip and page are plain ints and always have a value. take and pageSize are nullable
			// and may be null, and either way the value goes to the helper unchanged, so the
			// helper decides what a null becomes.
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
			// sort, filter, aggregate and base_filter are lists or objects, not scalars. They go
			// to the same helper as the numbers, so whether and how their contents appear as route
			// entries is decided there.
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
			// The two booleans have no default values in the signature, so callers must always
			// supply them. For example, GetPayment_listList(0, 20, 1, 20, sort, filter, aggregate,
			// false, baseFilter, false) passes skip 0, take 20, page 1, pageSize 20 and both flags
			// as false.
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
			return callInfo;
		}

		/// <summary>
		/// Index action for the period closure action usernames page. Like every Index override
		/// here it takes no arguments, so the result holds only what the constructor was given.
		/// </summary>
		[NonAction]
		public override ActionResult Period_closure_action_usernamesIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Period_closure_action_usernamesIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Same ten-argument grid shape as GetPayment_listList. The keys are literal strings, so
		/// each must stay equal to the matching parameter name of the real action, or model binding
		/// will not fill that parameter when the link is used.
		/// </summary>
		[NonAction]
		public override ActionResult GetPeriod_closure_action_usernamesList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_action_usernamesList, null);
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
		/// Index for the period closure list. With no arguments, the result is returned right after
		/// construction.
		/// </summary>
		[NonAction]
		public override ActionResult Period_closure_listIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Period_closure_listIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for the period closure list. It uses the same key strings in the same order
		/// as the other getters, so a caller can build links to any of these lists with identical
		/// argument sets.
		/// </summary>
		[NonAction]
		public override ActionResult GetPeriod_closure_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_listList, null);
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
		/// Index for the period closure load view. Only the action name differs from the other
		/// Index overrides.
		/// </summary>
		[NonAction]
		public override ActionResult Period_closure_load_viewIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Period_closure_load_viewIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for the period closure load view. The filter and base_filter parameters
		/// share the GridFilter type but go under separate keys, so the two values stay apart in
		/// the result.
		/// </summary>
		[NonAction]
		public override ActionResult GetPeriod_closure_load_viewList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_load_viewList, null);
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
		/// Index for the period closure product view; it adds no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Period_closure_product_viewIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Period_closure_product_viewIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for the period closure product view. As in the others, take and pageSize are
		/// passed through even when null instead of being replaced with a default here.
		/// </summary>
		[NonAction]
		public override ActionResult GetPeriod_closure_product_viewList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_product_viewList, null);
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
		/// Form overrides take a long id and two flags. PlanForm(5, true, false), for example,
		/// passes id 5, copy true and saved false to the helper under those three keys, for the
		/// real form action to read.
		/// </summary>
		[NonAction]
		public override ActionResult PlanForm(long id, bool copy, bool saved)
		{
			// The action name is fixed before any route value is added, so the three
			// AddRouteValues calls below only add parameter entries to a result that already names
			// its target.
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PlanForm, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Save overrides take the whole view model and an int. The model goes to the helper as a
		/// single value under "model" and the int under "action", and neither is checked here.
		/// </summary>
		[NonAction]
		public override ActionResult PlanSave(planFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PlanSave, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Index for the plan list, with no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Plan_listIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Plan_listIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for the plan list. It copies all ten arguments in the same order as the
		/// other getters and returns the result without touching any data.
		/// </summary>
		[NonAction]
		public override ActionResult GetPlan_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPlan_listList, null);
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
		/// Index for the planning material list, with no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Planning_material_listIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning_material_listIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for the planning material list. Because only
		/// ActionNames.GetPlanning_material_listList tells it apart from the other getters, a wrong
		/// constant here would silently target another list.
		/// </summary>
		[NonAction]
		public override ActionResult GetPlanning_material_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPlanning_material_listList, null);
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
		/// Form for planning phase. The long id, copy and saved are stored under the same keys as
		/// in PlanForm, so shared link-building code can treat all Form overrides alike.
		/// </summary>
		[NonAction]
		public override ActionResult Planning_phaseForm(long id, bool copy, bool saved)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning_phaseForm, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Save for planning phase. It takes a planning_phaseFormViewModel, and the model and the
		/// int go under the same "model" and "action" keys as in PlanSave.
		/// </summary>
		[NonAction]
		public override ActionResult Planning_phaseSave(planning_phaseFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning_phaseSave, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Index for planning phase, with no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Planning_phaseIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning_phaseIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Archive for planning phase. The id is an int here, although Planning_phaseForm takes a
		/// long, so a caller holding a long id must narrow it to call this method.
		/// </summary>
		[NonAction]
		public override ActionResult Archive_Planning_phase(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Planning_phase, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for planning phase, with the same ten-key pattern as the other list getters.
		/// </summary>
		[NonAction]
		public override ActionResult GetPlanning_phaseList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPlanning_phaseList, null);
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
		/// Form for processing bench. It follows the same id, copy and saved pattern, with a long
		/// id.
		/// </summary>
		[NonAction]
		public override ActionResult Processing_benchForm(long id, bool copy, bool saved)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_benchForm, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Save for processing bench. It takes a processing_benchFormViewModel and stores it with
		/// the int under "model" and "action".
		/// </summary>
		[NonAction]
		public override ActionResult Processing_benchSave(processing_benchFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_benchSave, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Index for processing bench, with no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Processing_benchIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_benchIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Archive for processing bench. It stores only the int id under "id", like the other
		/// Archive overrides.
		/// </summary>
		[NonAction]
		public override ActionResult Archive_Processing_bench(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_bench, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for processing bench. All ten arguments are forwarded unchanged, and a null
		/// sort, filter or aggregate reaches the helper as null.
		/// </summary>
		[NonAction]
		public override ActionResult GetProcessing_benchList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_benchList, null);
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
		/// Form for processing bench group. The same three keys are used, so PlanForm and this
		/// method build results of the same shape, differing only in the action name.
		/// </summary>
		[NonAction]
		public override ActionResult Processing_bench_groupForm(long id, bool copy, bool saved)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_bench_groupForm, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Save for processing bench group. It takes a processing_bench_groupFormViewModel and
		/// forwards it and the int with no changes.
		/// </summary>
		[NonAction]
		public override ActionResult Processing_bench_groupSave(processing_bench_groupFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_bench_groupSave, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Index for processing bench group, with no route values.
		/// </summary>
		[NonAction]
		public override ActionResult Processing_bench_groupIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_bench_groupIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Archive for processing bench group. It takes an int id and adds it as the single "id"
		/// entry.
		/// </summary>
		[NonAction]
		public override ActionResult Archive_Processing_bench_group(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_bench_group, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Grid getter for processing bench group, with the same ten-argument copy as the other
		/// list getters in this class.
		/// </summary>
		[NonAction]
		public override ActionResult GetProcessing_bench_groupList(int skip, int? take, int page, int? pageSize, List<GridSort> sort, GridFilter filter, List<GridAggregate> aggregate, bool use_object_handling, GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_bench_groupList, null);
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
		/// Form for processing cost. It stores the long id, copy and saved exactly as the other
		/// Form overrides do and returns the result without calling the base implementation.
		/// </summary>
		[NonAction]
		public override ActionResult Processing_costForm(long id, bool copy, bool saved)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_costForm, null);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}
	}
}
