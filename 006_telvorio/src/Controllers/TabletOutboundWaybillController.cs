using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Classes.TabletWaybill;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;

namespace telvorio.Controllers
{
    /// <summary>
    /// Контроллер для создания отгрузки со склада с помощью планшета
    /// </summary>
    [QuabeRio.BenchCheck]
    public class TabletOutboundWaybillController : DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "TabletOutboundWaybill";

        /// <summary>
        /// Получить информацию для заполнения шапки документа
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <returns></returns>
        public virtual JsonResult GetHeaderModel(int invoiceId)
        {
            var header = TabletOutboundWaybillTools.GetFormHeader(Db, invoiceId);

            return Json(header, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Получить список упаковок
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="bookingId"></param>
        /// <returns></returns>
        public virtual JsonResult GetPacks(int invoiceId, int? bookingId)
        {
            var packs = TabletOutboundWaybillTools.GetPacks(Db, invoiceId, bookingId);

            return Json(packs, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Получить список партий
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <returns></returns>
        public virtual JsonResult GetLoads(int invoiceId)
        {
            var loads = TabletOutboundWaybillTools.GetLoads(Db, invoiceId);

            return Json(loads, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Добавить упаковку по номеру
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="productNumber"></param>
        /// <param name="forceChangeProductContract"></param>
        /// <returns></returns>
        public virtual JsonResult AddPackByNumber(int? invoiceId, string productNumber, bool? forceChangeProductContract)
        {
            try
            {
                var model = TabletOutboundWaybillTools.AddProductByNumber(Db, invoiceId, productNumber, forceChangeProductContract);

                return new JsonResponse(model).ToJson();
            }
            catch (WoodpeckerBusinessException exc)
            {
                return new JsonResponse((QuabeRioBusinessException)exc).ToJson();
            }
        }

        /// <summary>
        /// Создать партию
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="articleId"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public virtual JsonResult CreateLoad(int? invoiceId, int? articleId, decimal quantity)
        {
            var model = TabletOutboundWaybillTools.EditLoad(Db, invoiceId, quantity, null, null, articleId);

            return Json(model, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Изменить партию
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="quantity"></param>
        /// <param name="loadId"></param>
        /// <param name="deliveryId"></param>
        /// <returns></returns>
        public virtual ActionResult EditLoad(int? invoiceId, decimal quantity, int? loadId, int? deliveryId)
        {
            TabletOutboundWaybillTools.EditLoad(Db, invoiceId, quantity, loadId, deliveryId, null);

            return new HttpStatusCodeResult(System.Net.HttpStatusCode.OK);
        }

        /// <summary>
        /// Печатать
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual ActionResult Print(int id)
        {
            var printer = HttpContext.Request.Cookies.Get("tabletPrinter")?.Value;

            var result = TabletOutboundWaybillTools.Print(Db, id, printer);

            return Content(result);
        }

        /// <summary>
        /// Печатать СMR
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual ActionResult PrintCMR(int id)
        {
            var printer = HttpContext.Request.Cookies.Get("tabletPrinter")?.Value;

            var result = TabletOutboundWaybillTools.PrintCMR(Db, id, printer);

            return Content(result);
        }

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "TabletOutboundWaybill";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public TabletOutboundWaybillController()
        {
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected TabletOutboundWaybillController(T4MVC.Dummy d)
        {
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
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
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult GetHeaderModel()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetHeaderModel, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult GetPacks()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetPacks, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult GetLoads()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetLoads, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult AddPackByNumber()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddPackByNumber, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult CreateLoad()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CreateLoad, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult EditLoad()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EditLoad, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Print()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintCMR()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintCMR, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public TabletOutboundWaybillController Actions { get { return MVC.TabletOutboundWaybill; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetHeaderModel GetHeaderModelParams { get { return s_params_GetHeaderModel; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetPacks GetPacksParams { get { return s_params_GetPacks; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetLoads GetLoadsParams { get { return s_params_GetLoads; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_AddPackByNumber AddPackByNumberParams { get { return s_params_AddPackByNumber; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_CreateLoad CreateLoadParams { get { return s_params_CreateLoad; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_EditLoad EditLoadParams { get { return s_params_EditLoad; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintCMR PrintCMRParams { get { return s_params_PrintCMR; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        private static readonly ActionNamesClass s_actions = new ActionNamesClass();
        private static readonly ActionParamsClass_GetHeaderModel s_params_GetHeaderModel = new ActionParamsClass_GetHeaderModel();
        private static readonly ActionParamsClass_GetPacks s_params_GetPacks = new ActionParamsClass_GetPacks();
        private static readonly ActionParamsClass_GetLoads s_params_GetLoads = new ActionParamsClass_GetLoads();
        private static readonly ActionParamsClass_AddPackByNumber s_params_AddPackByNumber = new ActionParamsClass_AddPackByNumber();
        private static readonly ActionParamsClass_CreateLoad s_params_CreateLoad = new ActionParamsClass_CreateLoad();
        private static readonly ActionParamsClass_EditLoad s_params_EditLoad = new ActionParamsClass_EditLoad();
        private static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
        private static readonly ActionParamsClass_PrintCMR s_params_PrintCMR = new ActionParamsClass_PrintCMR();
        private static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string GetHeaderModel = "GetHeaderModel";
            public readonly string GetPacks = "GetPacks";
            public readonly string GetLoads = "GetLoads";
            public readonly string AddPackByNumber = "AddPackByNumber";
            public readonly string CreateLoad = "CreateLoad";
            public readonly string EditLoad = "EditLoad";
            public readonly string Print = "Print";
            public readonly string PrintCMR = "PrintCMR";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string GetHeaderModel = "GetHeaderModel";
            public const string GetPacks = "GetPacks";
            public const string GetLoads = "GetLoads";
            public const string AddPackByNumber = "AddPackByNumber";
            public const string CreateLoad = "CreateLoad";
            public const string EditLoad = "EditLoad";
            public const string Print = "Print";
            public const string PrintCMR = "PrintCMR";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetHeaderModel
        {
            public readonly string invoiceId = "invoiceId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetPacks
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string bookingId = "bookingId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetLoads
        {
            public readonly string invoiceId = "invoiceId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_AddPackByNumber
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string productNumber = "productNumber";
            public readonly string forceChangeProductContract = "forceChangeProductContract";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_CreateLoad
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string articleId = "articleId";
            public readonly string quantity = "quantity";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_EditLoad
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string quantity = "quantity";
            public readonly string loadId = "loadId";
            public readonly string deliveryId = "deliveryId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Print
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintCMR
        {
            public readonly string id = "id";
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
