using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using T4MVCExtensions;
using QuabeRio;

namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetVatList GetVatListParams { get { return s_params_GetVatList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetWaybill_listList GetWaybill_listListParams { get { return s_params_GetWaybill_listList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_WoodForm WoodFormParams { get { return s_params_WoodForm; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_WoodSave WoodSaveParams { get { return s_params_WoodSave; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Archive_Wood Archive_WoodParams { get { return s_params_Archive_Wood; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetWoodList GetWoodListParams { get { return s_params_GetWoodList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Wr_logForm Wr_logFormParams { get { return s_params_Wr_logForm; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetWr_logList GetWr_logListParams { get { return s_params_GetWr_logList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Wr_printerForm Wr_printerFormParams { get { return s_params_Wr_printerForm; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Wr_printerSave Wr_printerSaveParams { get { return s_params_Wr_printerSave; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Archive_Wr_printer Archive_Wr_printerParams { get { return s_params_Archive_Wr_printer; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetWr_printerList GetWr_printerListParams { get { return s_params_GetWr_printerList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Archive_Wr_user Archive_Wr_userParams { get { return s_params_Archive_Wr_user; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetWr_userList GetWr_userListParams { get { return s_params_GetWr_userList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Archive_Wr_user_profile Archive_Wr_user_profileParams { get { return s_params_Archive_Wr_user_profile; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetWr_user_profileList GetWr_user_profileListParams { get { return s_params_GetWr_user_profileList; } }
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }
    }
}
