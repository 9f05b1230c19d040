using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web;
using T4MVC;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Enums;
using CsvHelper;
using telvorio.Classes;
using Newtonsoft.Json;
using original_id = System.Int32;
using show_more = System.Boolean;
using work_id = System.Int32;

namespace telvorio.Controllers
{
    public class BookingController : QuabeRio.DbController
    {
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]public readonly string Area = "";
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]public const string NameConst = "Booking";
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]public readonly string Name = "Booking";


        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public BookingController() { }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected BookingController(Dummy d) { }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToAction(System.Web.Mvc.ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToActionPermanent(System.Web.Mvc.ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        protected System.Web.Mvc.RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult MatchProducts() {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.MatchProducts);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult RemoveBookingRules() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveBookingRules);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Save() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult AjaxSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ForwardAsWaybill() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ForwardAsSpec() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ForwardAsWork() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ForwardAsBooking() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult PrintData() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ShipmentBookingList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ShipmentBookingList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Print() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult CSV() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CSV);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult EmailPdfCsv() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdfCsv);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult PrintMark() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintMark);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult BookingList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BookingList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult AddProductsToBooking() {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddProductsToBooking);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult HardBookProduct() {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.HardBookProduct);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult DeleteProductBooking() {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.DeleteProductBooking);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult RemoveProducts() {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.RemoveProducts);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.JsonResult AddSingleOrRemove() {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddSingleOrRemove);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Modal() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Modal);
        }

        public BookingController Actions { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return MVC.Booking; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        public ActionNamesClass ActionNames { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_actions; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        public ActionParamsClass_Form FormParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_Form; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_MatchProducts s_params_MatchProducts = new ActionParamsClass_MatchProducts();
        public ActionParamsClass_MatchProducts MatchProductsParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_MatchProducts; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_RemoveBookingRules s_params_RemoveBookingRules = new ActionParamsClass_RemoveBookingRules();
        public ActionParamsClass_RemoveBookingRules RemoveBookingRulesParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_RemoveBookingRules; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
        public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_ComboAjaxSearch; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
        public ActionParamsClass_Save SaveParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_Save; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_AjaxSave s_params_AjaxSave = new ActionParamsClass_AjaxSave();
        public ActionParamsClass_AjaxSave AjaxSaveParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_AjaxSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_ForwardAsWaybill s_params_ForwardAsWaybill = new ActionParamsClass_ForwardAsWaybill();
        public ActionParamsClass_ForwardAsWaybill ForwardAsWaybillParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_ForwardAsWaybill; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_ForwardAsSpec s_params_ForwardAsSpec = new ActionParamsClass_ForwardAsSpec();
        public ActionParamsClass_ForwardAsSpec ForwardAsSpecParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_ForwardAsSpec; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_ForwardAsWork s_params_ForwardAsWork = new ActionParamsClass_ForwardAsWork();
        public ActionParamsClass_ForwardAsWork ForwardAsWorkParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_ForwardAsWork; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_ForwardAsBooking s_params_ForwardAsBooking = new ActionParamsClass_ForwardAsBooking();
        public ActionParamsClass_ForwardAsBooking ForwardAsBookingParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_ForwardAsBooking; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
        public ActionParamsClass_PrintData PrintDataParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_PrintData; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_ShipmentBookingList s_params_ShipmentBookingList = new ActionParamsClass_ShipmentBookingList();
        public ActionParamsClass_ShipmentBookingList ShipmentBookingListParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_ShipmentBookingList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
        public ActionParamsClass_Print PrintParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_Print; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_CSV s_params_CSV = new ActionParamsClass_CSV();
        public ActionParamsClass_CSV CSVParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_CSV; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_EmailPdfCsv s_params_EmailPdfCsv = new ActionParamsClass_EmailPdfCsv();
        public ActionParamsClass_EmailPdfCsv EmailPdfCsvParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_EmailPdfCsv; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_PrintMark s_params_PrintMark = new ActionParamsClass_PrintMark();
        public ActionParamsClass_PrintMark PrintMarkParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_PrintMark; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_BookingList s_params_BookingList = new ActionParamsClass_BookingList();
        public ActionParamsClass_BookingList BookingListParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_BookingList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_AddProductsToBooking s_params_AddProductsToBooking = new ActionParamsClass_AddProductsToBooking();
        public ActionParamsClass_AddProductsToBooking AddProductsToBookingParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_AddProductsToBooking; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_HardBookProduct s_params_HardBookProduct = new ActionParamsClass_HardBookProduct();
        public ActionParamsClass_HardBookProduct HardBookProductParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_HardBookProduct; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_DeleteProductBooking s_params_DeleteProductBooking = new ActionParamsClass_DeleteProductBooking();
        public ActionParamsClass_DeleteProductBooking DeleteProductBookingParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_DeleteProductBooking; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_RemoveProducts s_params_RemoveProducts = new ActionParamsClass_RemoveProducts();
        public ActionParamsClass_RemoveProducts RemoveProductsParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_RemoveProducts; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_AddSingleOrRemove s_params_AddSingleOrRemove = new ActionParamsClass_AddSingleOrRemove();
        public ActionParamsClass_AddSingleOrRemove AddSingleOrRemoveParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_AddSingleOrRemove; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ActionParamsClass_Modal s_params_Modal = new ActionParamsClass_Modal();
        public ActionParamsClass_Modal ModalParams { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_params_Modal; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        static readonly ViewsClass s_views = new ViewsClass();
        public ViewsClass Views { [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] [System.Diagnostics.DebuggerNonUserCode] get { return s_views; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string MatchProducts = "MatchProducts";
            public readonly string RemoveBookingRules = "RemoveBookingRules";
            public readonly string ComboAjaxSearch = "ComboAjaxSearch";
            public readonly string Save = "Save";
            public readonly string AjaxSave = "AjaxSave";
            public readonly string ForwardAsWaybill = "ForwardAsWaybill";
            public readonly string ForwardAsSpec = "ForwardAsSpec";
            public readonly string ForwardAsWork = "ForwardAsWork";
            public readonly string ForwardAsBooking = "ForwardAsBooking";
            public readonly string PrintData = "PrintData";
            public readonly string ShipmentBookingList = "ShipmentBookingList";
            public readonly string Print = "Print";
            public readonly string CSV = "CSV";
            public readonly string EmailPdfCsv = "EmailPdfCsv";
            public readonly string PrintMark = "PrintMark";
            public readonly string BookingList = "BookingList";
            public readonly string AddProductsToBooking = "AddProductsToBooking";
            public readonly string HardBookProduct = "HardBookProduct";
            public readonly string DeleteProductBooking = "DeleteProductBooking";
            public readonly string RemoveProducts = "RemoveProducts";
            public readonly string AddSingleOrRemove = "AddSingleOrRemove";
            public readonly string Modal = "Modal";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Form = "Form";
            public const string MatchProducts = "MatchProducts";
            public const string RemoveBookingRules = "RemoveBookingRules";
            public const string ComboAjaxSearch = "ComboAjaxSearch";
            public const string Save = "Save";
            public const string AjaxSave = "AjaxSave";
            public const string ForwardAsWaybill = "ForwardAsWaybill";
            public const string ForwardAsSpec = "ForwardAsSpec";
            public const string ForwardAsWork = "ForwardAsWork";
            public const string ForwardAsBooking = "ForwardAsBooking";
            public const string PrintData = "PrintData";
            public const string ShipmentBookingList = "ShipmentBookingList";
            public const string Print = "Print";
            public const string CSV = "CSV";
            public const string EmailPdfCsv = "EmailPdfCsv";
            public const string PrintMark = "PrintMark";
            public const string BookingList = "BookingList";
            public const string AddProductsToBooking = "AddProductsToBooking";
            public const string HardBookProduct = "HardBookProduct";
            public const string DeleteProductBooking = "DeleteProductBooking";
            public const string RemoveProducts = "RemoveProducts";
            public const string AddSingleOrRemove = "AddSingleOrRemove";
            public const string Modal = "Modal";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Form
        {
            public readonly string id = "id";
            public readonly string list_frame = "list_frame";
            public readonly string work_id = "work_id";
            public readonly string returnUrl = "returnUrl";
            public readonly string fw_doc = "fw_doc";
            public readonly string fw_id = "fw_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_MatchProducts
        {
            public readonly string booking_id = "booking_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_RemoveBookingRules
        {
            public readonly string items = "items";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearch
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Save
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_AjaxSave
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsWaybill
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsSpec
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsWork
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsBooking
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PrintData
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ShipmentBookingList
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Print
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CSV
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_EmailPdfCsv
        {
            public readonly string bsEmailModel = "bsEmailModel";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PrintMark
        {
            public readonly string product_ids = "product_ids";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_BookingList
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_AddProductsToBooking
        {
            public readonly string id = "id";
            public readonly string productIds = "productIds";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_HardBookProduct
        {
            public readonly string rowID = "rowID";
            public readonly string hardBook = "hardBook";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_DeleteProductBooking
        {
            public readonly string rowID = "rowID";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_RemoveProducts
        {
            public readonly string booking_id = "booking_id";
            public readonly string product_ids = "product_ids";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_AddSingleOrRemove
        {
            public readonly string booking_id = "booking_id";
            public readonly string product_id = "product_id";
            public readonly string adding = "adding";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Modal
        {
            public readonly string id = "id";
            public readonly string name = "name";
            public readonly string work_id = "work_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string Form = "Form";
                public readonly string Modal = "Modal";
            }
            public readonly string Form = "~/Views/Booking/Form.cshtml";
            public readonly string Modal = "~/Views/Booking/Modal.cshtml";
        }

        public virtual ActionResult Form(System.Int32 id = 0, String list_frame = "", Nullable<System.Int32> work_id = null, String returnUrl = "", Nullable<GoodsRecordOrigin> fw_doc = null, Nullable<System.Int32> fw_id = null)
        {
            if (Request.UrlReferrer != null && Request.UrlReferrer.AbsoluteUri != Url.Action("BookingForm", "Generated", new { id }, Request.Url.Scheme))
                TempData["GRID_RETURN_URL"] = Request.UrlReferrer.AbsoluteUri;

            BookingFormModel model = new BookingFormModel();
            booking booking = Db.booking.Find(id);
            if (booking == null)
            {
                model.item = DataFactory.Booking(Db);
                if (fw_doc.HasValue && fw_id.HasValue)
                {
                    model.FwDocType = fw_doc;
                    model.FwId = fw_id;
                    model.ForwardedDocument = new ForwardedDocument(Db, fw_doc.Value.MapToEntity(), fw_id.Value,
                        Entity.booking, id);
                }
            }
            else model.item = booking;

            model.FormEntity =
                new telvorio.Models.FormEntity(Db, QuabeRio.AppData.Entity.booking, id);
            model.addShipment = new AddShipmentModel(ComboFiller.GetAccountPort(Db), ComboFiller.GetAccountDestination(Db), ComboFiller.GetAccountShipper(Db));

            model.ComboLists.Add("item.species_id", Db.species.Where(m => !m.archived || m.id == model.item.species_id).OrderBy(m => m.name).ToList());
            model.ComboLists.Add("item.treatment_id", Db.treatment.Where(m => !m.archived || m.id == model.item.treatment_id).OrderBy(m => m.name).ToList());
            model.ComboLists.Add("item.cert_id", ComboFiller.GetCerts());
            model.ComboLists.Add("item.account_id_stock", Db.account.Where(m => !m.archived || m.id == model.item.account_id_stock).OrderBy(m => m.name).ToList());
            model.ComboLists.Add("item.grade_id", Db.grade.Where(m => !m.archived || m.id == model.item.grade_id).OrderBy(m => m.name).ToList());
            model.ComboLists.Add("item.processing_partition_id", ComboFiller.GetProcessingPartitions());
            model.ComboLists.Add("item.print_group_by_id", typeof(GroupInvoiceBy), false, false, "..");

            model.ComboLists.Add("item.rule_matching_type_id", typeof(BookingRuleMatchingType), false, false, "Allow");
            if (string.IsNullOrEmpty(list_frame)) model.list_frame = "tree"; else model.list_frame = list_frame;
            if (work_id.ZeroIsNull().HasValue)
            {
                model.item.processing_work.Add(Db.processing_work.FirstOrDefault(m => m.id == work_id));
            }

            model.email = new BuyerSellerEmailModel();
            model.email.prefix = "email";
            model.email.controllerName = NameConst;
            model.email.actionName = "EmailPdf";
            model.email.formId = model.item.id;
            model.email.form_number = model.item.number_full;
            model.email.bcc = (!string.IsNullOrEmpty(Shared.Settings.email_bcc_booking))
                ? Shared.Settings.email_bcc_booking
                : Shared.Settings.email_bcc;

            model.bookingRuleModel = Booking.GetBookingRuleModel(Db, model.item.id);
            
            model.productModel = Products_on_booking(model.item.id);

            model.returnUrl = returnUrl;
            return View(model);
        }

        public virtual JsonResult MatchProducts(original_id booking_id)
        {
            var booking = Db.booking.FirstOrDefault(m => m.id == booking_id);
            var products = Db.booking_product.Where(m => m.booking_id == booking_id).ToList();
            if (booking != null && products?.Count > 0)
            {
                foreach (booking_product p in products)
                {
                    p.match_rules = Booking.ProductBookingRuleMatch(booking, p.product);
                }

                Global.EFSave(Db,true);
            }

            return Json("");
        }



        public virtual ActionResult RemoveBookingRules(List<booking_ruleGridViewModel> items)
        {
            using (var edb = new EntitiesB())
            {
                edb.Configuration.LazyLoadingEnabled = false;
                foreach (var item in items.ToList())
                {
                    try
                    {
                        var _ent = edb.booking_rule.SingleOrDefault(m => m.id == item.id);
                        if (_ent != null)
                        {
                            edb.booking_rule.Remove(_ent);
                            Global.EFSave(edb);
                        }
                    }
                    catch (Exception exception)
                    {
                        QuabeRio.Exceptions.LogError(exception);
                        return Content(JsonConvert.SerializeObject(new { err = "Conflicting changes" }), "application/json");
                    }
                }
            }

            return Content(JsonConvert.SerializeObject(new { data = new { } }), "application/json");
        }

        public virtual GridViewModel Products_on_booking(original_id id = 0)
        {

            GridViewModel gridModel = GridViewModelFactory.Create(new GridViewModel("", 20)
            {
                DataUrl = Url.Action(MVC.Generated.GetProduct_on_bookingList()),
                Filter = new Dictionary<string, string>() {{"filter_id", id.ToString()}},
                Request = true,
                Selectable = "multiple",
                Aggregates =
                {
                    new GridAggregate() {Field = "volume_purchase", Aggregate = "sum"},
                    new GridAggregate() {Field = "volume", Aggregate = "sum"},
                    new GridAggregate() {Field = "ppp", Aggregate = "sum"},
                    new GridAggregate() {Field = "running_meters", Aggregate = "sum"},
                    new GridAggregate() {Field = "number_legacy", Aggregate = "count"},
                    new GridAggregate() {Field = "number", Aggregate = "count"}

                },
                PageSize = 20
            }, true);

            if (!Shared.Articles)
            {
                gridModel.AddHidden("article_base", "article_der");
            }
            if (!Shared.Meters)
            {
                gridModel.AddHidden("running_meters");
            }

            gridModel.AddRelatedData("location_id",
                Db.location.OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList());

            StockController.ApplyPackNumberSelection(gridModel);

            gridModel.FilterHelper = false;

            return gridModel;
        }

        public virtual ActionResult ComboAjaxSearch(original_id original_id = 0, show_more show_more = false, int? reset_id = null)
        {
            string searchValue = Request.QueryString["filter[filters][0][value]"].Coalesce();
            var q = Db.booking.AsQueryable();
            if (original_id > 0)
            {
                q = q.Where(m => m.id == original_id);
            } else
            {
                q = q.Where(m => !m.archived);
                q = q.Where(m => !m.generated && (string.IsNullOrEmpty(searchValue) || m.number.ToString().Contains(searchValue) ||
                                    (m.name != null && m.name.Contains(searchValue))));     
            }

            var bs = q.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.number).Take(Global.ComboLimit(show_more)).ToList();


            var items = bs.Select(m => new {value = m.id, text = m.number_full.ToString(), xtra = m.name??"***", archived = m.generated, matching_type_id = m.rule_matching_type_id}).ToList();
            return Content(Global.Serialize(new {data = items}), "application/json");
        }

        public virtual ActionResult Save(BookingFormModel model, int action = 0)
        {
            int[] productIDs = null;
            if (!string.IsNullOrEmpty(model.new_products))
                productIDs = JsonConvert.DeserializeObject<int[]>(model.new_products);

            booking booking = SaveBooking(Db, model, productIDs);

            if (action == (int) FormButtonValue.Finish)
            {
                if (model.list_frame != "none")
                {
                    return Redirect(Global.Path + model.returnUrl);
                }
                else
                {
                    return Content(@"<script> var SaveResult = {id:" + booking.id.ToString() + ", name:'" +
                                   HttpUtility.JavaScriptStringEncode(model.item.name) + "', stock_by_piece: true};</script>");
                }
            }

            else if (Global.ViewModeMobile && action == (int) FormButtonValue.SaveAndClose)
            {
                return Redirect(Session["WR_LAST_GRID_URL"] as string);
            }

            else if (action == (int) FormButtonValue.SaveAndClose)
            {
                return Content(@"<script> var SaveResult = {id:" + booking.id.ToString() + ", name:'" +
                               HttpUtility.JavaScriptStringEncode(model.item.name) + "', stock_by_piece: false};</script>");
            }

            return Redirect(Global.Path + "Booking" + @"/Form/" + booking.id.ToString() +
                            "?list_frame=" + model.list_frame + "&returnUrl=" + model.returnUrl);
        }

        public virtual ActionResult AjaxSave(BookingFormModel model)
        {
            booking booking = SaveBooking(Db, model);
            
            return Content(JsonConvert.SerializeObject(new { id = booking.id, name = booking.name, number = booking.number, number_suffix = booking.number_suffix, numbers_full = booking.number_full }));
        }


        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsWaybill(BookingFormModel model)
        {
            booking booking = SaveBooking(Db, model);

            return Content(Url.Action(MVC.Waybill.Form(0, GoodsRecordOrigin.booking, booking.id)));
        }

        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsSpec(BookingFormModel model)
        {
            booking booking = SaveBooking(Db, model);

            return Content(Url.Action(MVC.Specification.Form(0, GoodsRecordOrigin.booking, booking.id)));
        }

        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsWork(BookingFormModel model)
        {
            booking booking = SaveBooking(Db, model);

            return Content(Url.Action(MVC.Work.Form(0, false, fw_doc: GoodsRecordOrigin.booking, fw_id: booking.id)));
        }

        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsBooking(BookingFormModel model)
        {
            booking booking = SaveBooking(Db, model);

            return Content(Url.Action(MVC.Booking.Form(0, default, default, default, GoodsRecordOrigin.booking, booking.id)));
        }

        private booking SaveBooking(EntitiesB db, BookingFormModel model, int[] new_products = null)
        {
            booking db_item = db.booking.Find(model.item.id);
            if (db_item == null)
            {
                db_item = DataFactory.Booking(db);
                db.booking.Add(db_item);
            }

            var shipment_changed = db_item.shipment_id != model.item.shipment_id;
            db_item.number = model.item.number == 0
                ? db.booking.Max(m => (int?)m.number).Coalesce() + 1
                : model.item.number;
            db_item.name = model.item.name;
            db_item.number_suffix = model.item.number_suffix;
            db_item.free_description = model.item.free_description;
            db_item.comment = model.item.comment;
            db_item.archived = model.item.archived;
            db_item.print_group_by_id = model.item.print_group_by_id;
            db_item.height_actual = model.item.height_actual;
            db_item.width_actual = model.item.width_actual;
            db_item.length = model.item.length;
            db_item.length_min = model.item.length_min;
            db_item.species_id = model.item.species_id;
            db_item.treatment_id = model.item.treatment_id;
            db_item.cert_id = model.item.cert_id;
            db_item.processing_partition_id = model.item.processing_partition_id;
            db_item.grade_id = model.item.grade_id;
            db_item.account_id_stock = model.item.account_id_stock;
            db_item.ppp = model.item.ppp;
            db_item.mark = model.item.mark;
            db_item.rule_matching_type_id = model.item.rule_matching_type_id;
            db_item.mixed_length_packs = model.item.mixed_length_packs;
            db_item.print_row_per_product = model.item.print_row_per_product;
            db_item.print_count_no_suffix = model.item.print_count_no_suffix;
            db_item.processing_work = model.item.processing_work;
            db_item.volume = model.item.volume;
            db_item.meters = model.item.meters;
            db_item.pieces = model.item.pieces;
            db_item.inventory_check_date = model.item.inventory_check_date;
            db_item.generated = model.item.generated;
            db_item.shipment_id = model.item.shipment_id;
            db_item.print_volume_purchase = model.item.print_volume_purchase;
            db_item.print_volume_sales = model.item.print_volume_sales;

            Global.EFSave(db);

            if (new_products != null && new_products.Count() != 0) AddProductsToBooking(db_item.id, new_products);

            if(model.FwDocType.HasValue && model.FwId.HasValue){
                model.ForwardedDocument =
                    new ForwardedDocument(db, model.FwDocType.Value.MapToEntity(), model.FwId.Value,
                        Entity.booking, db_item.id);
                if (model.FwPacks)
                {
                    AddProductsToBooking(db_item.id, model.ForwardedDocument.productIds);
                }
                model.FwDocType = default;
                model.FwId = default;
            }

            if (shipment_changed)
            {
                var pid = db.booking_product.Where(m => m.booking_id == db_item.id).Select(m => m.product_id).ToList();
                var products = db.product.Where(p => pid.Contains(p.id)).ToList();
                foreach (product pr in products)
                {
                    pr.shipment_id = model.item.shipment_id;
                }
                Global.EFSave(db);
            }
                    
            return db_item;
        }

        public virtual ActionResult PrintData(int id)
        {
            BookingPdfData bookingData = new BookingPdfData(id);
            return Content(Global.Serialize(bookingData.Rows));
        }

        public virtual ActionResult ShipmentBookingList(original_id id)
        {
            using (var db = new EntitiesB())
            {
                return Json(db.booking.Where(m => m.shipment_id == id).ToList().Select(m => new IdPair()
                    {id = m.id, name = m.number_name}).ToList());
            }
        }

        public virtual ActionResult Print(int id)
        {
            BookingPdfData bookingData = new BookingPdfData(id);
            if (bookingData.Rows.Count > 0)
            {
                return Shared.PrintedTelerikReport(PdfDataHelper.BookingTemplate, bookingData.Rows,
                    GetBookingFileName(bookingData.booking.number.ToString(), "pdf"), null, QuabeRio.Access.User.language);
            }
            else return Content(Global.Label("No packs selected"));
        }

        public virtual ActionResult CSV(int id)
        {
            BookingPdfData bookingData = new BookingPdfData(id);
            if (bookingData.Rows.Count > 0)
            {
                var fileName = GetBookingFileName(bookingData.booking.number_full, "csv");
                var filePath = Global.GeneratedPath + "bookings\\" + fileName;
                SaveBookingCsv(bookingData, filePath);
                return File(filePath, "text/comma-separated-values", fileName);
            }
            else return Content(Global.Label("No packs selected"));
        }

        public void SaveBookingCsv(BookingPdfData bookingData, string file_full_path)
        {
            using (var csver = new CsvSaver(file_full_path))
            {
                var csv = csver.Writer;
                csv.WriteField("Mark");
                csv.WriteField("Number");
                csv.WriteField("Cert");
                csv.WriteField("Class");
                if (bookingData.booking.print_volume_purchase && bookingData.booking.print_volume_sales)
                {
                    csv.WriteField("Sizes P. (mm)");
                    csv.WriteField("Sizes S. (mm)");
                }
                else
                {
                    csv.WriteField("Sizes (mm)");
                }
                csv.WriteField("Length (mm)");
                csv.WriteField("Pieces");
                if (bookingData.booking.print_volume_purchase && bookingData.booking.print_volume_sales)
                {
                    csv.WriteField("Volume P. (m\xB3)");
                    csv.WriteField("Volume S. (m\xB3)");
                }
                else
                {
                    csv.WriteField("Volume (m\xB3)");
                }
                csv.NextRecord();
                foreach (var pp in bookingData.data.Printable)
                {
                    csv.WriteField(pp.mark);
                    csv.WriteField(pp.number);
                    csv.WriteField(CertHelper.Name(pp.cert_id, pp.pefc_s1));
                    csv.WriteField(pp.wood_class_full);
                    if (bookingData.booking.print_volume_purchase && bookingData.booking.print_volume_sales) csv.WriteField(pp.sizes_sec);
                    csv.WriteField(pp.sizes);
                    csv.WriteField(pp.length);
                    csv.WriteField(pp.ppp);
                    if (bookingData.booking.print_volume_purchase && bookingData.booking.print_volume_sales) csv.WriteField(pp.volume_sec);
                    csv.WriteField(pp.volume);
                    csv.NextRecord();
                }
            }
        }

        public virtual ActionResult EmailPdfCsv(BuyerSellerEmailModel bsEmailModel)
        {
            BookingPdfData bookingData = new BookingPdfData(bsEmailModel.formId);
            var report = Shared.GetTelerikReport(PdfDataHelper.BookingTemplate, bookingData.Rows, null, QuabeRio.Access.User.language);

            string fpthWb = Global.GeneratedPath + "bookings\\" + GetBookingFileName(bookingData.booking.number_full, "pdf");
            string fpthCsvWb = Global.GeneratedPath + "bookings\\" + GetBookingFileName(bookingData.booking.number_full, "csv");

            SaveBookingCsv(bookingData, fpthCsvWb);

            var message = Emailer.MapAndSendEmailHandler(
                bsEmailModel, report,
                fpthWb,
                bookingData.booking.number_full, 
                telvorio.Enums.EmailLogType.booking,
                new[] {
                    new wr_email_attachment()
                    {
                        attachment_name =  GetBookingFileName(bookingData.booking.number_full, "pdf"),
                        attachment_path = fpthWb
                    },
                    new wr_email_attachment()
                    {
                        attachment_name =  GetBookingFileName(bookingData.booking.number_full, "csv"),
                        attachment_path = fpthCsvWb
                    }
                });


            return Content(message);
        }

        public virtual ActionResult PrintMark(int[] product_ids)
        {
            booking item = null;
            if (product_ids.Count() != 0)
            {
                item = DataFactory.Booking(Db);
                item.archived = true;
                item = SaveBooking(Db, new BookingFormModel() {item = item}, product_ids);
      
            }

            return Json(new {id = item.id, number_name = item.number_name});
        }

        public static string GetBookingFileName(string form_number, string extension = "pdf")
        {
            return "Booking_"+ form_number.Replace(" ", "_").Replace(":", "") + "." + extension;
        }

        #region BookingList

        public virtual ActionResult BookingList(long id)
        {
            ViewData["bookingID"] = id;
            ViewData.Model = new Dictionary<string, string>();
            return View();
        }

        public virtual JsonResult AddProductsToBooking(original_id id, int[] productIds)
        {
            foreach (int i in productIds)
            {
                var p = Db.booking_product.Where(m => m.booking_id == id && m.product_id == i).Count();
                if (p == 0) Db.booking_product.Add(new booking_product() {booking_id = id, product_id = i});
            }

            var shipment_id = Db.booking.Single(m => m.id == id).shipment_id;
            if (shipment_id != null)
            {
                var products = Db.product.Where(m => productIds.Contains(m.id)).ToList();
                foreach (product pr in products) pr.shipment_id = shipment_id;
            }

            Global.EFSave(Db);

            return Json("");
        }

        public virtual JsonResult HardBookProduct(original_id rowID, bool hardBook)
        {
            var row = Db.booking_product.Find(rowID);
            row.hard_booking = hardBook;

            if (hardBook)
                Db.booking_product.RemoveRange(
                Db.booking_product.Where(m => m.product_id == row.product_id && m.id != row.id));
            Global.EFSave(Db);
            return Json("");
        }

        public virtual JsonResult DeleteProductBooking(original_id rowID)
        {
            var _el = new booking_product() {id = rowID};
            Db.booking_product.Attach(_el);
            Db.booking_product.Remove(_el);

            Global.EFSave(Db);
            return Json("");
        }

        public virtual JsonResult RemoveProducts(original_id booking_id, List<original_id> product_ids)
        {
            List<booking_product> bProducts = new List<booking_product>();
            if (product_ids != null && product_ids.Count > 0)
            {
                bProducts = Db.booking_product.Where(m => m.booking_id == booking_id && product_ids.Contains(m.product_id)).ToList();
                Db.booking_product.RemoveRange(bProducts);
                var products = Db.product.Where(m => product_ids.Contains(m.id)).ToList();
                foreach(product pr in products) pr.shipment_id = null;
                Global.EFSave(Db);
            }

            return Json("");
        }

        public virtual JsonResult AddSingleOrRemove(original_id booking_id, int product_id, bool adding)
        {
            var existing_product = Db.booking_product.SingleOrDefault(m => m.booking_id == booking_id && m.product_id == product_id);
            bool row_exists = existing_product != null;
            if (!row_exists & adding)
            {
                existing_product = Db.booking_product.Add(new booking_product() {booking_id = booking_id, product_id = product_id});
            }
            else if (row_exists && !adding)
            {
                existing_product = Db.booking_product.Remove(existing_product);
            }

            Global.EFSave(Db);
            row_exists = Db.booking_product.Any(m => m.booking_id == booking_id && m.product_id == product_id);
            return Json(new {data = new {adding = row_exists}});
        }


        public virtual ActionResult Modal(original_id id, string name, Nullable<work_id> work_id = null)
        {
            ViewBag.work_id = work_id;
            if (id == 0)
            {
                booking entity = DataFactory.Booking(Db);
                entity.name = name;
                id = SaveBooking(Db, new BookingFormModel() {item = entity}).id;
            }

            return View(id);
        }
        #endregion
    }
}
