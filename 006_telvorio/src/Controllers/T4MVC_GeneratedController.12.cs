/*
 * Overrides GeneratedController actions so that calling one returns a description of a route
 * instead of running the action, since no override calls its base. Each override is marked
 * [NonAction], builds a T4MVC_System_Web_Mvc_ActionResult from the controller's Area, its Name and
 * the matching ActionNames constant, then passes every argument, keyed by its parameter name, to
 * ModelUnbinderHelpers.AddRouteValues along with that result's RouteValueDictionary. The only
 * state read is Area and Name, and each call builds a new result, so calls can come in any order
 * and none affects another. The methods fall into per-entity families (Form, Save, Index, Archive
 * and a grid List), though not every entity has all five.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using T4MVCExtensions;
using telvorio;
namespace telvorio.Controllers
{
    public partial class T4MVC_GeneratedController : GeneratedController {
        /// <summary>
        /// NonAction keeps MVC from selecting this override as an action for an incoming request,
        /// so it can only be called directly from code that wants the route description.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Treatment_shapeForm(long id, bool copy, bool saved) {
            // The result carries three identifiers: Area and Name read from this controller, and
            // the ActionNames constant for this method. Every override in the class follows this
            // pattern, varying only the constant and the arguments that follow.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_shapeForm);
            // Each key string is spelled exactly like the parameter it carries. If a parameter is
            // renamed in the signature, its key here must be renamed to match, or the value is
            // stored under the old name.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            // The two flags go in as separate entries next to id. For example,
            // Treatment_shapeForm(42, true, false) passes id 42, copy true and saved false to
            // AddRouteValues, in that order.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            // The object is returned through the ActionResult return type, so callers see only the
            // base type unless they cast back to T4MVC_System_Web_Mvc_ActionResult.
            return callInfo;
        }

        /// <summary>
        /// Save variant for the same entity: it takes the form view model and an int named action
        /// in place of id and the two flags.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Treatment_shapeSave(telvorio.Models.treatment_shapeFormViewModel model, int action) {
            // Shares the Area and Name with Treatment_shapeForm; only the ActionNames constant
            // tells the two results apart.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_shapeSave);
            // The whole view model object goes to AddRouteValues under the single key model; this
            // method does not split it into separate entries itself.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            // The int parameter named action is stored under the key action, the same word as the
            // parameter name.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Index methods take no parameters, so the result holds only the area, controller name and
        /// action name.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Treatment_shapeIndex() {
            // No AddRouteValues call follows, so the RouteValueDictionary keeps whatever the
            // constructor put into it.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_shapeIndex);
            return callInfo;
        }

        /// <summary>
        /// In this method id is an int, while the Form method for the same entity takes a long id.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Treatment_shape(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_shape);
            // The int id is stored under the same key, id, that the Form method uses for its long
            // id.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid list method with ten parameters; the same signature recurs for every entity in this
        /// class, with only the ActionNames constant changing.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetTreatment_shapeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            // Built the same way as the other results; the ten calls after it differ only in key
            // and value.
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_shapeList);
            // skip and page are plain ints, so they always have a value to pass on.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            // take is an int? and can be null; it is handed to AddRouteValues unchanged, whether
            // or not it holds a value.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            // pageSize is also an int?, passed as it is, just like take.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            // sort is a List of QuabeRio.GridSort and goes in as one object under the key sort,
            // not one entry per element.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            // filter and base_filter are both QuabeRio.GridFilter and go under different keys, so
            // the two never overwrite each other.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            // Boolean options are passed under their parameter names as they stand.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            // The second GridFilter entry, kept apart from filter by its key.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cache_include_history", cache_include_history);
            // Returns once all ten parameters have been passed on; none is skipped or defaulted in
            // this method.
            return callInfo;
        }

        /// <summary>
        /// Vat family: the same five shapes as Treatment_shape, pointing at the Vat action name
        /// constants.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult VatForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.VatForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Takes a vatFormViewModel, so each entity's Save override names its own view model type.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult VatSave(telvorio.Models.vatFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.VatSave);
            // As in the other Save methods, the whole model goes under the key model and the int
            // under action.
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// A VatIndex call yields a result that names the Vat index action and holds no arguments.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult VatIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.VatIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive for Vat takes an int id, in contrast to the long id of VatForm.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Vat(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Vat);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Same ten parameters and keys as GetTreatment_shapeList; only the ActionNames.GetVatList
        /// constant differs.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetVatList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetVatList);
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
        /// Waybill_list has only Index and List overrides in this class; there is no Form, Save or
        /// Archive for it here.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Waybill_listIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Waybill_listIndex);
            return callInfo;
        }

        /// <summary>
        /// List for Waybill_list, carrying the full set of ten grid parameters like the other List
        /// methods.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetWaybill_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWaybill_listList);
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
        /// Wood family, in the same Form, Save, Index, Archive and List order as Vat.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult WoodForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WoodForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Takes a woodFormViewModel together with the int action.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult WoodSave(telvorio.Models.woodFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WoodSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Parameterless index result for Wood.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult WoodIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WoodIndex);
            return callInfo;
        }

        /// <summary>
        /// int id, as in the other Archive methods.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Wood(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wood);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Ten grid arguments, each passed under its own parameter name.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetWoodList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWoodList);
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
        /// Wr_log has Form, Index and List overrides here, but no Save or Archive.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_logForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_logForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Index for Wr_log, with no arguments.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_logIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_logIndex);
            return callInfo;
        }

        /// <summary>
        /// List for Wr_log; the keys are the same ten strings the other List methods use.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetWr_logList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_logList);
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
        /// Wr_printer has the full set of five: Form, Save, Index, Archive and List.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_printerForm(long id, bool copy, bool saved) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_printerForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }

        /// <summary>
        /// Takes a wr_printerFormViewModel; the model and the int action are passed as two entries.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_printerSave(telvorio.Models.wr_printerFormViewModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_printerSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        /// <summary>
        /// Parameterless index result for Wr_printer.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_printerIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_printerIndex);
            return callInfo;
        }

        /// <summary>
        /// int id passed under the key id.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Wr_printer(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wr_printer);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Grid list for Wr_printer, with the same ten parameters.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetWr_printerList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_printerList);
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
        /// Wr_user has Index, Archive and List overrides here, with no Form or Save.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_userIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_userIndex);
            return callInfo;
        }

        /// <summary>
        /// Archive for Wr_user, with one int id entry.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Wr_user(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wr_user);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// List for Wr_user, with the same ten parameters as the other List overrides.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetWr_userList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_userList);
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
        /// Wr_user_profile has the same three overrides as Wr_user: Index, Archive and List.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Wr_user_profileIndex() {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_user_profileIndex);
            return callInfo;
        }

        /// <summary>
        /// int id passed under the key id, like the other Archive overrides.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult Archive_Wr_user_profile(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wr_user_profile);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        /// <summary>
        /// Last List override in the class; its keys and parameter order match every other List
        /// method, so a change to the grid parameters has to be made in each of them.
        /// </summary>
        [NonAction]
        public override System.Web.Mvc.ActionResult GetWr_user_profileList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter, bool cache_include_history) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_user_profileList);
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
            // As in every method here, the caller gets back a new object and this controller keeps
            // no reference to it.
            return callInfo;
        }
    }
}
