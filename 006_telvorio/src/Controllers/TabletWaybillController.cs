using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Classes.TabletWaybill;
using telvorio.Classes.Translation;
using telvorio.Controllers.API2.Models;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;

namespace telvorio.Controllers
{
    [BenchCheck] 
    public class TabletWaybillController : DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "TabletWaybill";

        [HttpPost]
        public virtual JsonResult CreateRoundwoodPurchaseWaybill(int accountIdSupplier, List<int> articleIds, string numberSeller)
        {
            try
            {
                var data = new TabletCreateRoundwoodPurchaseWaybillApiModel {accountIdSupplier = accountIdSupplier, articleIds = articleIds, numberSeller = numberSeller};

                if (data.accountIdSupplier <= 0 || !(data.articleIds?.Count > 0) ||
                    string.IsNullOrWhiteSpace(numberSeller))
                {
                    throw new WoodpeckerBusinessException("Some form fields are empty.");
                }

                FineMeasurementRouteApiModel result = TabletRoundwoodPurchaseWaybillTools.CreatePurchaseWaybill(Db, data);

                return new JsonResponse(result).ToJson();
            }
            catch (WoodpeckerBusinessException exception)
            {
                return new JsonResponse(exception).ToJson();
            }
        }

        public virtual JsonResult GetHeaderModel(int waybillId)
        {
            TabletWaybillHeader result = TabletWaybillTools.GetFormHeader(Db, waybillId);
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        public virtual JsonResult GetPacks(int waybillId)
        {
            List<TabletWaybillProduct> result = TabletWaybillTools.GetPacks(Db, waybillId);
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        public virtual JsonResult GetLoads(int waybillId)
        {
            List<TabletWaybillLoad> result = TabletWaybillTools.GetLoads(Db, waybillId);
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        public virtual JsonResult ChangeAccounts(int? waybillId, int accountIdFrom, int accountIdTo)
        {
            int result = TabletWaybillTools.ChangeAccounts(Db, waybillId, accountIdFrom, accountIdTo);
            return Json(result);
        }

        public virtual ActionResult ChangeTransportCarNumber(int waybillId, string transportCarNumber)
        {
            TabletWaybillTools.ChangeTransportCarNumber(Db, waybillId, transportCarNumber);
            return new HttpStatusCodeResult(HttpStatusCode.OK);
        }

        public virtual ActionResult ChangeContainerNumber(int waybillId, string containerNumber)
        {
            TabletWaybillTools.ChangeContainerNumber(Db, waybillId, containerNumber);
            return new HttpStatusCodeResult(HttpStatusCode.OK);
        }

        public virtual JsonResult MarkWaybillFinished(int waybillId)
        {
            try
            {
                string email = HttpContext.Request.Cookies.Get("tabletEmailChannel")?.Value;
                TabletWaybillTools.MarkWaybillFinished(Db, waybillId);
                TabletWaybillTools.SendWaybillFinishedNotification(Db, waybillId, email);
                return new JsonResponse(Global.Label("Done")).ToJson();
            }
            catch (WoodpeckerBusinessException exception)
            {
                return new JsonResponse(exception).ToJson();
            }
        }

        public virtual JsonResult ToggleWaybillRowChecked(int waybillRowId)
        {
            try
            {
                waybill_row row = TabletWaybillTools.ToggleWaybillRowChecked(Db, waybillRowId, null);
                return new JsonResponse(new {isChecked = row.@checked != null}).ToJson();
            }
            catch (WoodpeckerBusinessException exception)
            {
                return new JsonResponse(exception).ToJson();
            }
        }

        public virtual JsonResult ToggleProductWaybillRowChecked(int waybillId, int productId, bool? markAsChecked = null)
        {
            waybill_row row = Db.waybill_row.First(m => m.waybill_id == waybillId && m.product_id == productId);
            TabletWaybillTools.ToggleWaybillRowChecked(Db, row, markAsChecked);
            return Json(row.@checked != null);
        }

        public virtual JsonResult GetTabletLocationHalls()
        {
            List<IdPairArch> result = TabletWaybillTools.GetTabletLocationHalls(Db);
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult Print(int id)
        {
            string printer = HttpContext.Request.Cookies.Get("tabletPrinter")?.Value;
            return Content(TabletWaybillTools.Print(Db, id, printer));
        }

        public virtual JsonResult Translations()
        {
            var translations = TabletWaybillTranslations.Get();
            return Json(translations, JsonRequestBehavior.AllowGet);
        }
        
        public virtual JsonResult AddProductToWaybillByNumber(int waybillId, string productNumber, bool desktop, int? hallId = null)
        {
            try
            {
                return ProductCalculations.AddProductToWaybillByNumber(Db, waybillId, productNumber, desktop, hallId).ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new JsonResponse(ex).ToJson();
            }
        }

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "TabletWaybill";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public TabletWaybillController()
        {
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected TabletWaybillController(T4MVC.Dummy d)
        {
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            IT4MVCActionResult callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            IT4MVCActionResult callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult CreateRoundwoodPurchaseWaybill()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CreateRoundwoodPurchaseWaybill, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult GetHeaderModel()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetHeaderModel, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult GetPacks()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetPacks, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult GetLoads()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetLoads, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult ChangeAccounts()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangeAccounts, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ChangeTransportCarNumber()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeTransportCarNumber, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ChangeContainerNumber()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeContainerNumber, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult MarkWaybillFinished()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.MarkWaybillFinished, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult ToggleWaybillRowChecked()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ToggleWaybillRowChecked, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult ToggleProductWaybillRowChecked()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ToggleProductWaybillRowChecked, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Print()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult AddProductToWaybillByNumber()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddProductToWaybillByNumber, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public TabletWaybillController Actions { get { return MVC.TabletWaybill; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_CreateRoundwoodPurchaseWaybill CreateRoundwoodPurchaseWaybillParams { get { return s_params_CreateRoundwoodPurchaseWaybill; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetHeaderModel GetHeaderModelParams { get { return s_params_GetHeaderModel; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetPacks GetPacksParams { get { return s_params_GetPacks; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetLoads GetLoadsParams { get { return s_params_GetLoads; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ChangeAccounts ChangeAccountsParams { get { return s_params_ChangeAccounts; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ChangeTransportCarNumber ChangeTransportCarNumberParams { get { return s_params_ChangeTransportCarNumber; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ChangeContainerNumber ChangeContainerNumberParams { get { return s_params_ChangeContainerNumber; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_MarkWaybillFinished MarkWaybillFinishedParams { get { return s_params_MarkWaybillFinished; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ToggleWaybillRowChecked ToggleWaybillRowCheckedParams { get { return s_params_ToggleWaybillRowChecked; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ToggleProductWaybillRowChecked ToggleProductWaybillRowCheckedParams { get { return s_params_ToggleProductWaybillRowChecked; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_AddProductToWaybillByNumber AddProductToWaybillByNumberParams { get { return s_params_AddProductToWaybillByNumber; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        private static readonly ActionNamesClass s_actions = new ActionNamesClass();
        private static readonly ActionParamsClass_CreateRoundwoodPurchaseWaybill s_params_CreateRoundwoodPurchaseWaybill = new ActionParamsClass_CreateRoundwoodPurchaseWaybill();
        private static readonly ActionParamsClass_GetHeaderModel s_params_GetHeaderModel = new ActionParamsClass_GetHeaderModel();
        private static readonly ActionParamsClass_GetPacks s_params_GetPacks = new ActionParamsClass_GetPacks();
        private static readonly ActionParamsClass_GetLoads s_params_GetLoads = new ActionParamsClass_GetLoads();
        private static readonly ActionParamsClass_ChangeAccounts s_params_ChangeAccounts = new ActionParamsClass_ChangeAccounts();
        private static readonly ActionParamsClass_ChangeTransportCarNumber s_params_ChangeTransportCarNumber = new ActionParamsClass_ChangeTransportCarNumber();
        private static readonly ActionParamsClass_ChangeContainerNumber s_params_ChangeContainerNumber = new ActionParamsClass_ChangeContainerNumber();
        private static readonly ActionParamsClass_MarkWaybillFinished s_params_MarkWaybillFinished = new ActionParamsClass_MarkWaybillFinished();
        private static readonly ActionParamsClass_ToggleWaybillRowChecked s_params_ToggleWaybillRowChecked = new ActionParamsClass_ToggleWaybillRowChecked();
        private static readonly ActionParamsClass_ToggleProductWaybillRowChecked s_params_ToggleProductWaybillRowChecked = new ActionParamsClass_ToggleProductWaybillRowChecked();
        private static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
        private static readonly ActionParamsClass_AddProductToWaybillByNumber s_params_AddProductToWaybillByNumber = new ActionParamsClass_AddProductToWaybillByNumber();
        private static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string CreateRoundwoodPurchaseWaybill = "CreateRoundwoodPurchaseWaybill";
            public readonly string GetHeaderModel = "GetHeaderModel";
            public readonly string GetPacks = "GetPacks";
            public readonly string GetLoads = "GetLoads";
            public readonly string ChangeAccounts = "ChangeAccounts";
            public readonly string ChangeTransportCarNumber = "ChangeTransportCarNumber";
            public readonly string ChangeContainerNumber = "ChangeContainerNumber";
            public readonly string MarkWaybillFinished = "MarkWaybillFinished";
            public readonly string ToggleWaybillRowChecked = "ToggleWaybillRowChecked";
            public readonly string ToggleProductWaybillRowChecked = "ToggleProductWaybillRowChecked";
            public readonly string GetTabletLocationHalls = "GetTabletLocationHalls";
            public readonly string Print = "Print";
            public readonly string Translations = "Translations";
            public readonly string AddProductToWaybillByNumber = "AddProductToWaybillByNumber";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string CreateRoundwoodPurchaseWaybill = "CreateRoundwoodPurchaseWaybill";
            public const string GetHeaderModel = "GetHeaderModel";
            public const string GetPacks = "GetPacks";
            public const string GetLoads = "GetLoads";
            public const string ChangeAccounts = "ChangeAccounts";
            public const string ChangeTransportCarNumber = "ChangeTransportCarNumber";
            public const string ChangeContainerNumber = "ChangeContainerNumber";
            public const string MarkWaybillFinished = "MarkWaybillFinished";
            public const string ToggleWaybillRowChecked = "ToggleWaybillRowChecked";
            public const string ToggleProductWaybillRowChecked = "ToggleProductWaybillRowChecked";
            public const string GetTabletLocationHalls = "GetTabletLocationHalls";
            public const string Print = "Print";
            public const string Translations = "Translations";
            public const string AddProductToWaybillByNumber = "AddProductToWaybillByNumber";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_CreateRoundwoodPurchaseWaybill
        {
            public readonly string accountIdSupplier = "accountIdSupplier";
            public readonly string articleIds = "articleIds";
            public readonly string numberSeller = "numberSeller";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetHeaderModel
        {
            public readonly string waybillId = "waybillId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetPacks
        {
            public readonly string waybillId = "waybillId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetLoads
        {
            public readonly string waybillId = "waybillId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ChangeAccounts
        {
            public readonly string waybillId = "waybillId";
            public readonly string accountIdFrom = "accountIdFrom";
            public readonly string accountIdTo = "accountIdTo";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ChangeTransportCarNumber
        {
            public readonly string waybillId = "waybillId";
            public readonly string transportCarNumber = "transportCarNumber";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ChangeContainerNumber
        {
            public readonly string waybillId = "waybillId";
            public readonly string containerNumber = "containerNumber";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_MarkWaybillFinished
        {
            public readonly string waybillId = "waybillId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ToggleWaybillRowChecked
        {
            public readonly string waybillRowId = "waybillRowId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ToggleProductWaybillRowChecked
        {
            public readonly string waybillId = "waybillId";
            public readonly string productId = "productId";
            public readonly string markAsChecked = "markAsChecked";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Print
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_AddProductToWaybillByNumber
        {
            public readonly string waybillId = "waybillId";
            public readonly string productNumber = "productNumber";
            public readonly string desktop = "desktop";
            public readonly string hallId = "hallId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();

            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }

            public class _ViewNamesClass
            {
            }
        }
    }
}
