/*
 * Overrides controller actions of GeneratedController so that calling one runs none of the
 * action's own logic and instead packs the call into a T4MVC_System_Web_Mvc_ActionResult. That
 * result carries Area, the controller Name and the action's name from ActionNames. Each argument
 * is then copied into the result's RouteValueDictionary through
 * ModelUnbinderHelpers.AddRouteValues, under a key spelled like its parameter. The overrides come
 * in recurring shapes per entity: a grid list query with paging, sort, filter and aggregate
 * arguments; a form taking id, copy and saved; a save taking a view model and an int; a
 * parameterless index; an archive taking an id; and, for two entities, a batch save of grid rows.
 * Every method builds a fresh local result and keeps nothing between calls, so calls may come in
 * any order.
 */
namespace telvorio.Controllers
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using T4MVC;
    
    public partial class T4MVC_GeneratedController : telvorio.Controllers.GeneratedController {
        /// <summary>
        /// Records a call to the discount grid list action together with all ten grid arguments.
        /// NonAction keeps MVC from routing requests to this override, so it is only reached by
        /// direct calls on this class. Example: skip 20, take 10, page 3, pageSize 10 stores
        /// skip=20, take=10, page=3 and pageSize=10, then the sort list, filter, aggregate list,
        /// the two flags and base_filter. No check ties skip to page here; each value is stored
        /// exactly as passed.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetDiscountList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            // The constructor fixes area, controller name and action name, and the following calls
            // add to this same object's dictionary, so it must exist before any AddRouteValues
            // call.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDiscountList);
            // Each key string repeats its parameter's name because MVC binds action parameters by
            // name. A key spelled differently would leave its value where the real action does not
            // look for it.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort, filter and aggregate are objects and lists, not scalars, yet they pass through
            // the same helper; how they are split into route entries is left to
            // ModelUnbinderHelpers.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // Both flags are stored whether true or false, so a link built from this result
            // carries them explicitly instead of relying on the action's defaults.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // Returned under the base ActionResult type; a caller that needs the route values
            // reaches them through the T4MVC result object built above.
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the batch save of discount grid rows. The whole list goes in under the
        /// single key items, so the order and count of rows are whatever the caller's list holds.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult SaveDiscountList(System.Collections.Generic.List<telvorio.Models.discountGridViewModel> items) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveDiscountList);
            // A null or empty list is passed to the helper unchanged; nothing here checks either
            // case.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the discount code form with id, copy and saved. Example:
        /// Discount_codeForm(7, false, true) yields a result naming ActionNames.Discount_codeForm
        /// with route values id=7, copy=false and saved=true.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Discount_codeForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Discount_codeForm);
            // id is a long in the form routes, and the value is stored as given.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the discount code save, storing the posted view model under model and
        /// the int under the key action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Discount_codeSave(telvorio.Models.discount_codeFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Discount_codeSave);
            // The view model object is handed over whole; it is up to the helper whether it
            // expands into one entry per property.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the discount code index. The result holds only area, controller and
        /// action name, since the action takes no arguments.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Discount_codeIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Discount_codeIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to archive one discount code; the only route value is the int id.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Discount_code(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Discount_code);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the discount code grid list. Apart from the ActionNames constant it
        /// matches GetDiscountList key for key, so the parameter list must stay aligned with the
        /// base action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetDiscount_codeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            // The action name comes from the ActionNames constant rather than a literal, so it
            // follows that constant if the name changes.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDiscount_codeList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            // cache_include_history is always added last. A caller that reads the dictionary sees
            // all ten keys whether or not any of the objects are null.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the email channel form. Example: Email_channelForm(12, true, false)
        /// stores id=12, copy=true and saved=false under ActionNames.Email_channelForm.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Email_channelForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Email_channelForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the email channel save with the email_channelFormViewModel under model
        /// and the int under action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Email_channelSave(telvorio.Models.email_channelFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Email_channelSave);
            // The model is the only complex argument in this method, and it goes through the same
            // helper as the int that follows.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the email channel index; no route values are added beyond the three
        /// given to the constructor.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Email_channelIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Email_channelIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to archive one email channel by its int id.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Email_channel(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Email_channel);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the email channel grid list with all ten grid arguments, stored in the
        /// same key order as the other list overrides.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetEmail_channelList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetEmail_channelList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take and pageSize are nullable ints and are passed on without defaulting, so a null
            // reaches the helper as null.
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
        /// Records a call to the external connection form with id, copy and saved, following the
        /// same pattern as the other form overrides.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult External_connectionForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.External_connectionForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the external connection save, storing external_connectionFormViewModel
        /// under model and the int under action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult External_connectionSave(telvorio.Models.external_connectionFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.External_connectionSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the external connection index with no extra route values.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult External_connectionIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.External_connectionIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to archive one external connection; id is stored as the int passed.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_External_connection(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_External_connection);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the external connection grid list; every grid argument is added,
        /// including base_filter alongside filter, each under its own key.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetExternal_connectionList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetExternal_connectionList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            // base_filter and filter are separate entries, so setting one never overwrites the
            // other in the dictionary.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the fixed cost index. This entity has an index, a list and a batch
        /// save here, with no form or archive override.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Fixed_costIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Fixed_costIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the fixed cost grid list with the standard ten grid arguments under
        /// their parameter names.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetFixed_costList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetFixed_costList);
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
        /// Records a call to the batch save of fixed cost grid rows, passing the list of
        /// fixed_costGridViewModel under items.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult SaveFixed_costList(System.Collections.Generic.List<telvorio.Models.fixed_costGridViewModel> items) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveFixed_costList);
            // As with the discount batch save, the list is a single argument, and nothing checks
            // its contents or length before it is stored.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the general rule form. Example: General_ruleForm(3, false, false)
        /// stores id=3, copy=false and saved=false under ActionNames.General_ruleForm.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult General_ruleForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.General_ruleForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the general rule save with general_ruleFormViewModel under model and
        /// the int under action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult General_ruleSave(telvorio.Models.general_ruleFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.General_ruleSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the general rule index; only the constructor's area, controller and
        /// action name are set.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult General_ruleIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.General_ruleIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to archive one general rule by int id.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_General_rule(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_General_rule);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the general rule grid list; the ten keys and their order match the
        /// other list overrides.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetGeneral_ruleList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetGeneral_ruleList);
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
        /// Records a call to the grade form with id, copy and saved.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GradeForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GradeForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            // copy and saved are plain bools, so both are always present in the route values, even
            // when false.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the grade save, storing gradeFormViewModel under model and the int
        /// under action.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GradeSave(telvorio.Models.gradeFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GradeSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the grade index with no arguments.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GradeIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GradeIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to archive one grade; the int id is its only route value.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Grade(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Grade);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the grade grid list with all ten grid arguments.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetGradeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetGradeList);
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
        /// Records a call to the invoice_comm index; this entity has an index and a list override
        /// here and nothing else.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Invoice_commIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_commIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the invoice_comm grid list; the arguments are stored unchanged under
        /// their parameter names.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetInvoice_commList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_commList);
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
        /// Records a call to the invoice expenses list index, which takes no arguments.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Invoice_expenses_listIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_expenses_listIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to the invoice expenses list grid query. Its ActionNames constant is
        /// GetInvoice_expenses_listList, and the key set is the standard ten.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult GetInvoice_expenses_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_expenses_listList);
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
        /// Records a call to the invoice list index with no route values beyond the constructor's
        /// three.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Invoice_listIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_listIndex);
            return callInfo;
        }
        
        /// <summary>
        /// Records a call to archive one invoice list entry by int id. The result names
        /// ActionNames.Archive_Invoice_list and holds id as its only added route value.
        /// </summary>
        [NonAction()]
        public override System.Web.Mvc.ActionResult Archive_Invoice_list(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Invoice_list);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
    }
}
