using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class AccountController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Account";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Account";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public AccountController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected AccountController(T4MVC.Dummy d) { }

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
        public virtual ActionResult Save()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Delete()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Delete, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetAccountDestinationID()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccountDestinationID, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetAccountTags()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccountTags, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetCreditBalance()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCreditBalance, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult UnpaidInvoicesLink()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UnpaidInvoicesLink, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult UnpaidInvoicesReport()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UnpaidInvoicesReport, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ComboAjaxData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxData, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public AccountController Actions { get { return MVC.Account; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Form FormParams { get { return s_params_Form; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Delete DeleteParams { get { return s_params_Delete; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetAccountDestinationID GetAccountDestinationIDParams { get { return s_params_GetAccountDestinationID; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetAccountTags GetAccountTagsParams { get { return s_params_GetAccountTags; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetCreditBalance GetCreditBalanceParams { get { return s_params_GetCreditBalance; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_UnpaidInvoicesLink UnpaidInvoicesLinkParams { get { return s_params_UnpaidInvoicesLink; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_UnpaidInvoicesReport UnpaidInvoicesReportParams { get { return s_params_UnpaidInvoicesReport; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { get { return s_params_ComboAjaxSearch; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxData ComboAjaxDataParams { get { return s_params_ComboAjaxData; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearchLocation ComboAjaxSearchLocationParams { get { return s_params_ComboAjaxSearchLocation; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
        static readonly ActionParamsClass_Delete s_params_Delete = new ActionParamsClass_Delete();
        static readonly ActionParamsClass_GetAccountDestinationID s_params_GetAccountDestinationID = new ActionParamsClass_GetAccountDestinationID();
        static readonly ActionParamsClass_GetAccountTags s_params_GetAccountTags = new ActionParamsClass_GetAccountTags();
        static readonly ActionParamsClass_GetCreditBalance s_params_GetCreditBalance = new ActionParamsClass_GetCreditBalance();
        static readonly ActionParamsClass_UnpaidInvoicesLink s_params_UnpaidInvoicesLink = new ActionParamsClass_UnpaidInvoicesLink();
        static readonly ActionParamsClass_UnpaidInvoicesReport s_params_UnpaidInvoicesReport = new ActionParamsClass_UnpaidInvoicesReport();
        static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
        static readonly ActionParamsClass_ComboAjaxData s_params_ComboAjaxData = new ActionParamsClass_ComboAjaxData();
        static readonly ActionParamsClass_ComboAjaxSearchLocation s_params_ComboAjaxSearchLocation = new ActionParamsClass_ComboAjaxSearchLocation();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string Save = "Save";
            public readonly string Delete = "Delete";
            public readonly string GetAccountDestinationID = "GetAccountDestinationID";
            public readonly string Index = "Index";
            public readonly string GetAccountTags = "GetAccountTags";
            public readonly string GetCreditBalance = "GetCreditBalance";
            public readonly string GetCountryList = "GetCountryList";
            public readonly string UnpaidInvoicesLink = "UnpaidInvoicesLink";
            public readonly string UnpaidInvoicesReport = "UnpaidInvoicesReport";
            public readonly string ComboAjaxSearch = "ComboAjaxSearch";
            public readonly string ComboAjaxData = "ComboAjaxData";
            public readonly string ComboAjaxSearchLocation = "ComboAjaxSearchLocation";
            public readonly string Logout = "Logout";
            public readonly string Login = "Login";
            public readonly string LoginJson = "LoginJson";
            public readonly string CreateAdminUser = "CreateAdminUser";
            public readonly string ResetPassword = "ResetPassword";
            public readonly string ResetPasswordConfirm = "ResetPasswordConfirm";
            public readonly string Impersonate = "Impersonate";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Form = "Form";
            public const string Save = "Save";
            public const string Delete = "Delete";
            public const string GetAccountDestinationID = "GetAccountDestinationID";
            public const string Index = "Index";
            public const string GetAccountTags = "GetAccountTags";
            public const string GetCreditBalance = "GetCreditBalance";
            public const string GetCountryList = "GetCountryList";
            public const string UnpaidInvoicesLink = "UnpaidInvoicesLink";
            public const string UnpaidInvoicesReport = "UnpaidInvoicesReport";
            public const string ComboAjaxSearch = "ComboAjaxSearch";
            public const string ComboAjaxData = "ComboAjaxData";
            public const string ComboAjaxSearchLocation = "ComboAjaxSearchLocation";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Form
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Save
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Delete
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetAccountDestinationID
        {
            public readonly string account_id = "account_id";
            public readonly string account_name = "account_name";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetAccountTags
        {
            public readonly string common = "common";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetCreditBalance
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_UnpaidInvoicesLink
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_UnpaidInvoicesReport
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearch
        {
            public readonly string original_id = "original_id";
            public readonly string role = "role";
            public readonly string account_id = "account_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearchLocation
        {
            public readonly string original_id = "original_id";
            public readonly string account_id = "account_id";
            public readonly string article_type_id = "article_type_id";
            public readonly string reset_id = "reset_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string Form = "Form";
            }
            public readonly string Form = "~/Views/Account/Form.cshtml";
        }
    }
}
