/*
 * Turns calls to the controller's actions into route descriptions instead of running them. Each
 * override is marked NonAction, never calls the base action, and returns a
 * T4MVC_System_Web_Mvc_ActionResult. That result is built from the controller's Area and Name and
 * the action's entry in ActionNames. Each argument is then added to the result's
 * RouteValueDictionary under its parameter name, so callers get an object that names a controller
 * action and carries its arguments. The methods share no state beyond Area and Name, and a caller
 * can invoke them in any order.
 */
using System.CodeDom.Compiler;
using System.Web.Mvc;

namespace telvorio.Controllers
{
	public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController {
		/// <summary>
		/// NonAction stops ASP.NET MVC action selection from treating this override as an endpoint.
		/// Without it, a request could be routed here and would get back a route description
		/// instead of grid data.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetProduct_timeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			// Builds the description from three parts: Area and Name identify the controller, and
			// the ActionNames constant names the action. Naming the action through ActionNames
			// keeps the description in step with the action it stands for. The fourth constructor
			// argument is null here and in every other method of this class.
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_timeList, null);
			// Each argument is stored under the same name as its parameter. MVC model binding
			// matches incoming values to action parameters by name, so renaming a key without
			// renaming the parameter would leave that parameter unbound when the description is
			// used.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
			// take is nullable, so a caller may leave it empty. The value is passed straight to
			// AddRouteValues with no default filled in, so any defaulting happens wherever the
			// real action reads it.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
			// sort and aggregate are lists of QuabeRio grid types, and filter and base_filter are
			// QuabeRio.GridFilter objects rather than primitives. AddRouteValues receives them
			// whole, and this method does not flatten or inspect them itself.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
			// filter and base_filter get separate keys, so the two filters travel independently in
			// the description. Only the key name tells them apart once they are stored.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
			// The two boolean flags are recorded as passed. For example, use_object_handling=true
			// and cache_include_history=false end up as two separate entries in the dictionary.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
			// The last key added completes the ten-argument set; with all values present, the
			// dictionary holds one entry per parameter. No argument is checked, so skip=20 with
			// page=1 and pageSize=10 is stored exactly as given, even though the numbers disagree.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
			// The same object is returned after all route values are added. A caller that changes
			// its RouteValueDictionary afterwards changes the description it got here.
			return callInfo;
		}

		/// <summary>
		/// Index overrides take no arguments, so their description carries only the controller and
		/// action identity.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Product_time_proIndex()
		{
			// No AddRouteValues call follows, so this description's route values come only from
			// what the constructor sets from Area, Name and the action name.
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_time_proIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Same ten grid parameters and the same key order as the other list overrides; only the
		/// ActionNames entry differs. Keeping these keys identical across list actions means one
		/// caller-side set of grid arguments can describe any of them.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetProduct_time_proList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			// Uses GetProduct_time_proList from ActionNames, so this description points at that
			// action and not at the similarly named time list above.
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_time_proList, null);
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
		/// Another argument-free Index override; its result differs from the other Index overrides
		/// only in the ActionNames entry it passes.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Product_time_pro_stepIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_time_pro_stepIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Grid list description for the pro_step action, built exactly like the other list
		/// overrides: one constructor call, then ten AddRouteValues calls keyed by parameter name.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetProduct_time_pro_stepList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_time_pro_stepList, null);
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
		/// Index override for the stock view, again carrying only controller and action identity.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Product_time_stockIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_time_stockIndex, null);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult GetProduct_time_stockList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_time_stockList, null);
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
		/// Argument-free override; its description names Product_unsold_groupedIndex and nothing
		/// more.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Product_unsold_groupedIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_unsold_groupedIndex, null);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult GetProduct_unsold_groupedList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_unsold_groupedList, null);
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
		/// The long action name reaches the route only through
		/// ActionNames.Product_unsold_stock_with_customersIndex. The method text itself never
		/// spells it as a string.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Product_unsold_stock_with_customersIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_unsold_stock_with_customersIndex, null);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult GetProduct_unsold_stock_with_customersList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_unsold_stock_with_customersList, null);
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
		/// Form overrides take a long id and two flags. For example, ProfileForm(42, false, true)
		/// yields a description whose route values hold id=42, copy=false and saved=true, along
		/// with the ProfileForm action identity.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult ProfileForm(long id, bool copy, bool saved)
		{
			// The description is created first so its RouteValueDictionary exists before the three
			// AddRouteValues calls fill it.
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileForm, null);
			// id is a long here. The matching Archive_Profile takes an int, so an id above
			// 2147483647 can be described for the form but cannot be passed to the archive
			// override.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Save overrides take a whole view model plus an int named action. Both are stored as
		/// route values under the keys "model" and "action".
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult ProfileSave(telvorio.Models.profileFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileSave, null);
			// The view model is passed as a single object under the key "model". This method
			// copies none of its fields by name.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Argument-free Index override for profiles; the result names ProfileIndex only.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult ProfileIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Archive overrides take a single int id, so ids outside the int range cannot be described
		/// through this method.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Archive_Profile(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Profile, null);
			// The id is the only route value added, so the description identifies one record by
			// that number alone. For example, Archive_Profile(7) stores id=7.
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Profile grid list description with the same ten keys in the same order as the product
		/// list overrides above.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetProfileList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProfileList, null);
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
		/// Mirrors ProfileForm for profile groups: a long id plus copy and saved flags, each stored
		/// under its parameter name.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Profile_groupForm(long id, bool copy, bool saved)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Profile_groupForm, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Mirrors ProfileSave. The model here is a profile_groupFormViewModel and is stored, like
		/// the int action, under its parameter name.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Profile_groupSave(telvorio.Models.profile_groupFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Profile_groupSave, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Argument-free Index override naming Profile_groupIndex.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Profile_groupIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Profile_groupIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Takes an int id, unlike the long id of Profile_groupForm, so the two accept different
		/// ranges for the same kind of key.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Archive_Profile_group(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Profile_group, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Profile group grid list description; argument handling is identical to GetProfileList,
		/// and only the ActionNames entry changes.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetProfile_groupList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProfile_groupList, null);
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
		/// Index override for the purchase invoice list, with no route values beyond the action
		/// identity.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Purchase_invoice_listIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Purchase_invoice_listIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Archive override for purchase invoice list entries, storing only the int id.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Archive_Purchase_invoice_list(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Purchase_invoice_list, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Purchase invoice grid list description; all ten grid arguments are stored unchecked
		/// under their parameter names.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetPurchase_invoice_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPurchase_invoice_listList, null);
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
		/// Round grade form description. For example, Round_gradeForm(5, true, false) stores id=5,
		/// copy=true and saved=false.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Round_gradeForm(long id, bool copy, bool saved)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_gradeForm, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		/// <summary>
		/// Stores the round_gradeFormViewModel under "model" and the int under "action", as the
		/// other Save overrides do.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Round_gradeSave(telvorio.Models.round_gradeFormViewModel model, int action)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_gradeSave, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
			return callInfo;
		}

		/// <summary>
		/// Argument-free Index override naming Round_gradeIndex.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Round_gradeIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_gradeIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Int id archive description for round grades, with one route value.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Archive_Round_grade(int id)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Round_grade, null);
			System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		/// <summary>
		/// Round grade grid list description, with the same ten keys as every other list override
		/// in this class.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetRound_gradeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_gradeList, null);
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
		/// Index override for the round load list, carrying only controller and action identity.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult Round_load_listIndex()
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_load_listIndex, null);
			return callInfo;
		}

		/// <summary>
		/// Last grid list description: the constructor call, ten AddRouteValues calls in the shared
		/// key order, then the return of the populated object.
		/// </summary>
		[NonAction]
		public override System.Web.Mvc.ActionResult GetRound_load_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history)
		{
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_load_listList, null);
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
			// Returning the filled object ends the method, and no base action has run at any
			// point.
			return callInfo;
		}
	}
}
