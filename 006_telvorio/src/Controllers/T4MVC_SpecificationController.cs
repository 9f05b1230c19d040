namespace telvorio.Controllers {
    using telvorio.Models;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using QuabeRio;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
    [DebuggerNonUserCode()]
    public class T4MVC_SpecificationController : telvorio.Controllers.SpecificationController {
        public T4MVC_SpecificationController() : base(T4MVC.Dummy.Instance) { }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Index() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Form(int id, telvorio.Enums.GoodsRecordOrigin? fw_doc, int? fw_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fw_doc", fw_doc);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fw_id", fw_id);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult SpecHasInvoice(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpecHasInvoice);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Save(SpecificationFormModel model, int action) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult AjaxSave(SpecificationFormModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult PrintData(int id, int? price_basis_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "price_basis_id", price_basis_id);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Print(int id, int? price_basis_id, bool is_packing_list) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "price_basis_id", price_basis_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "is_packing_list", is_packing_list);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult PrintCMR(int id, string format) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintCMR);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult EmailPdf(BuyerSellerEmailModel bsEmailModel) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdf);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bsEmailModel", bsEmailModel);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetMisplacedPacks(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult RemoveProducts(RemovePackFormSpec spec) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveProducts);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "spec", spec);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult RegenerateRows(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RegenerateRows);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult MakeInvoiceOnSpec(int i) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MakeInvoiceOnSpec);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "i", i);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.JsonResult GetProductsList(int skip, int take, int page, int pageSize, List<GridSort> sort, GridFilter filter) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetProductsList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult AddProductsToSpec(int id, int[] productIds, bool force_packs) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddProductsToSpec);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productIds", productIds);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "force_packs", force_packs);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Plan(int id, int? port_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Plan);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "port_id", port_id);
            return callInfo;
        }
        
        [NonActionAttribute()]
        public override System.Web.Mvc.ActionResult PlanSave(LoadPlanModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PlanSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
    }
}
