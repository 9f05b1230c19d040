namespace telvorio.Controllers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class T4MVC_BookingController : telvorio.Controllers.BookingController {
        public T4MVC_BookingController() : 
                base(T4MVC.Dummy.Instance) {
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult Form(int id, string list_frame, System.Nullable<int> work_id, string returnUrl, System.Nullable<telvorio.Enums.GoodsRecordOrigin> fw_doc, System.Nullable<int> fw_id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "list_frame", list_frame);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "returnUrl", returnUrl);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fw_doc", fw_doc);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fw_id", fw_id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.JsonResult MatchProducts(int booking_id) {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.MatchProducts);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "booking_id", booking_id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult RemoveBookingRules(System.Collections.Generic.List<telvorio.Models.booking_ruleGridViewModel> items) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveBookingRules);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "items", items);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult ComboAjaxSearch(int original_id, bool show_more, System.Nullable<int> reset_id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult Save(telvorio.Models.BookingFormModel model, int action) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult AjaxSave(telvorio.Models.BookingFormModel model) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult ForwardAsWaybill(telvorio.Models.BookingFormModel model) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult ForwardAsSpec(telvorio.Models.BookingFormModel model) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult ForwardAsWork(telvorio.Models.BookingFormModel model) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult ForwardAsBooking(telvorio.Models.BookingFormModel model) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult PrintData(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult ShipmentBookingList(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ShipmentBookingList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult Print(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult CSV(int id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CSV);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult EmailPdfCsv(telvorio.Models.BuyerSellerEmailModel bsEmailModel) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdfCsv);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bsEmailModel", bsEmailModel);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult PrintMark(int[] product_ids) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintMark);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult BookingList(long id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BookingList);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.JsonResult AddProductsToBooking(int id, int[] productIds) {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddProductsToBooking);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productIds", productIds);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.JsonResult HardBookProduct(int rowID, bool hardBook) {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.HardBookProduct);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "rowID", rowID);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "hardBook", hardBook);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.JsonResult DeleteProductBooking(int rowID) {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.DeleteProductBooking);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "rowID", rowID);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.JsonResult RemoveProducts(int booking_id, System.Collections.Generic.List<int> product_ids) {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.RemoveProducts);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "booking_id", booking_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.JsonResult AddSingleOrRemove(int booking_id, int product_id, bool adding) {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddSingleOrRemove);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "booking_id", booking_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "adding", adding);
            return callInfo;
        }

        [System.Web.Mvc.NonAction()]
        public override System.Web.Mvc.ActionResult Modal(int id, string name, System.Nullable<int> work_id) {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Modal);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "name", name);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            return callInfo;
        }
    }
}
