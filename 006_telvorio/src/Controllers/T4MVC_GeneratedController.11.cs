/*
 * Overrides actions of GeneratedController so that calling one through T4MVC_GeneratedController
 * returns a T4MVC_System_Web_Mvc_ActionResult that describes the call instead of running the
 * action. Each override builds that result from the inherited Area and Name plus the matching
 * ActionNames constant. It then passes every argument to ModelUnbinderHelpers.AddRouteValues under
 * the parameter's own name, which fills the result's RouteValueDictionary. The methods share no
 * state beyond those inherited members and never call one another, so they can be used in any
 * order. The entities come in families: each has a grid list query, and most also have an index, a
 * form, a save and an archive call.
 */
namespace telvorio.Controllers {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using T4MVC;
    
    
    public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController {
        
        /// <summary>
        /// NonAction stops ASP.NET MVC from treating this override as a request handler, so it runs
        /// only when code calls it directly; without it, a request dispatched to this class would
        /// get the route description instead of the list data.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetSpeciesList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            // The constructor gets the inherited Area and Name plus the ActionNames entry for
            // GetSpeciesList, so the result names the real action and not this override; every
            // later step only adds route values to this one object.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetSpeciesList);
            // Each key string must equal the matching parameter name of the base action, because
            // model binding matches incoming route and query values to action parameters by name;
            // if a parameter is renamed in GeneratedController, this string has to change with it.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take and pageSize are nullable, so a caller may pass null here; what, if anything,
            // then goes into the dictionary is decided inside AddRouteValues, not by this method.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are objects and lists rather than scalars; how they are
            // turned into route entries is left entirely to ModelUnbinderHelpers.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // The bool flags are handed to AddRouteValues whatever their value, so false is passed
            // on just as true is; no argument in this method is skipped on any condition.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // The body of the base GetSpeciesList never runs through this override; the caller
            // gets only the action name and the route values gathered above.
            return callInfo;
        }
        
        /// <summary>
        /// Route data for the form is the long id and the copy and saved flags. For example,
        /// Species_baseForm(12, true, false) hands 12, true and false to AddRouteValues under id,
        /// copy and saved.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Species_baseForm(long id, bool copy, bool saved) {
            // Only the ActionNames entry changes from method to method; area and controller name
            // always come from the inherited Area and Name.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Species_baseForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// The save call has just two inputs: the whole view model and an int under the key action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Species_baseSave(telvorio.Models.species_baseFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Species_baseSave);
            // The view model goes in as one value under the single key model; whether its
            // properties are spread into separate entries depends on AddRouteValues.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// An index call takes no arguments, so nothing is added to the RouteValueDictionary here
        /// beyond what the constructor puts there.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Species_baseIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Species_baseIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Archive takes an int id while the matching form takes a long id; both use the key id,
        /// but an id above int.MaxValue can be passed to the form and not to this call.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Species_base(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Species_base);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Uses the same ten grid parameters as GetSpeciesList, in the same order and under the
        /// same keys; only the ActionNames entry differs.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetSpecies_baseList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetSpecies_baseList);
            // skip, take, page and pageSize are passed on as given and are not checked against
            // each other; a call with skip 40, take 20, page 3 and pageSize 20 yields exactly
            // those four values.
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
        /// Specification_list is reached here only through this index call and the list call below
        /// it.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Specification_listIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Specification_listIndex);
            return callInfo;
        }
        
        /// <summary>
        /// base_filter is a second GridFilter next to filter; each is handed over under its own key
        /// name, so one never overwrites the other in the route data.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetSpecification_listList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetSpecification_listList);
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
        /// Like the other index calls, this builds a result that carries only the Stock_countIndex
        /// action name and the inherited area and controller name.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Stock_countIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Stock_countIndex);
            return callInfo;
        }
        
        /// <summary>
        /// The aggregate list is passed under the key aggregate exactly as received; an empty list
        /// and a null list both reach AddRouteValues unchanged.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetStock_countList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetStock_countList);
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
        /// Same shape as the other form calls. For example, TagForm(7, false, true) passes 7, false
        /// and true to AddRouteValues under id, copy and saved.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult TagForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TagForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// The model parameter is typed tagFormViewModel, so each save override fixes its own view
        /// model type even though the route keys are the same.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult TagSave(telvorio.Models.tagFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TagSave);
            // The key is model whatever the view model type, so a parameter named model is what
            // the base TagSave has to bind from these values.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Returns at once after construction; no argument exists to add.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult TagIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TagIndex);
            return callInfo;
        }
        
        /// <summary>
        /// The int id is the only route value; for example, Archive_Tag(3) adds id 3 and nothing
        /// else.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Tag(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Tag);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// The ten list parameters are added in declaration order, one AddRouteValues call each,
        /// with no value left out even when it is zero, false or null.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetTagList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTagList);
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
        /// copy and saved are plain bools, so both are always supplied; a caller cannot leave one
        /// out and fall back to a default in the route data.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult TreatmentForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TreatmentForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// The int action value is passed as it is, with no range check; any int, negative or zero
        /// included, goes straight to AddRouteValues.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult TreatmentSave(telvorio.Models.treatmentFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TreatmentSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Builds a result for TreatmentIndex from the inherited Area and Name alone; the base
        /// TreatmentIndex body is not run.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult TreatmentIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TreatmentIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Archive_Treatment takes an int id, matching the other archive calls rather than the long
        /// id of TreatmentForm.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Treatment(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Each key repeats its parameter name exactly, including the underscores in
        /// use_object_handling, base_filter and cache_include_history, since binding matches them
        /// by name.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetTreatmentList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatmentList);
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
        /// Form call for Treatment_impregnation, following the long id plus two flags pattern used
        /// by every form override here.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_impregnationForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_impregnationForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// The view model type is treatment_impregnationFormViewModel; the keys model and action
        /// are the same as in every other save override.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_impregnationSave(telvorio.Models.treatment_impregnationFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_impregnationSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// No parameters, so the result differs from the other index calls only in the
        /// Treatment_impregnationIndex action name.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_impregnationIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_impregnationIndex);
            return callInfo;
        }
        
        /// <summary>
        /// The single int id is added under id, the same key every archive override uses.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Treatment_impregnation(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_impregnation);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// The nullable take and pageSize go to AddRouteValues even when null; the non-nullable
        /// skip and page are always real numbers, 0 when the caller passes 0.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetTreatment_impregnationList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_impregnationList);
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
        /// Treatment_paintForm(0, false, false) still adds all three values, id 0 included, because
        /// none of the AddRouteValues calls is conditional.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_paintForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paintForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// The model object is handed over by reference to AddRouteValues; whether it is copied
        /// there cannot be told from this method.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_paintSave(telvorio.Models.treatment_paintFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paintSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Index call for Treatment_paint; the returned object carries its action name from
        /// ActionNames.Treatment_paintIndex.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_paintIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paintIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Archive_Treatment_paint(15) adds id 15 to the route data and returns; the base archive
        /// logic is not run.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Treatment_paint(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_paint);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// sort and aggregate are both List types and are passed under their own key names, even
        /// when empty.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetTreatment_paintList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_paintList);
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
        /// The Treatment_paint_group family repeats the full pattern: form, save, index, archive
        /// and a list query, each naming its own ActionNames entry.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_paint_groupForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paint_groupForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// Only the view model type, treatment_paint_groupFormViewModel, and the ActionNames entry
        /// tell this save override apart from the others.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_paint_groupSave(telvorio.Models.treatment_paint_groupFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paint_groupSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Nothing is added to the route data here, so any route values come from the constructor
        /// alone.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Treatment_paint_groupIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paint_groupIndex);
            return callInfo;
        }
        
        /// <summary>
        /// The id is typed int here and long in Treatment_paint_groupForm, so callers converting
        /// between the two must keep values within int range.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Treatment_paint_group(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_paint_group);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// This list override is written the same way as the others, so a change to the grid
        /// parameters of the base actions has to be repeated in each list override in this class.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetTreatment_paint_groupList(int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_paint_groupList);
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
            // The same callInfo object collected every key above and is returned as its
            // ActionResult base type.
            return callInfo;
        }
    }
}
