using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Net.Http;

namespace telvorio.Controllers
{
    public partial class ChangelogController : DbController
    {
        public virtual ActionResult Index()
        {
            var client = Global.AppSettingStr("youtrack_client_tag");
            var version = Classes.Shared.AppVersion;

            var previous = Db.wr_update_log.Where(m => m.app_name == "Woodpecker").OrderByDescending(m => m.time).Skip(1).Take(1).FirstOrDefault();

            Version v2 = null;
            if (previous != null)
            {
                try
                {
                    var s = previous.app_version.Split(' ')[1];
                    Version.TryParse(s, out v2);
                }
                catch { }
            }

            return Redirect($"https://changelog.example/?Client={client}&Version={version.ToString()}&PreviousVersion={v2}");
        }

    }

    public partial class ChangelogController
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        public const string NameConst = "Changelog";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        public readonly string Area = "";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        public readonly string Name = "Changelog";

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ChangelogController() { }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ChangelogController(T4MVC.Dummy d) { }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ChangelogController Actions { get { return MVC.Changelog; } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ViewsClass Views { get { return s_views; } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ViewsClass s_views = new ViewsClass();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class ActionNameConstants
        {
            public const string Index = "Index";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class T4MVC_ChangelogController : telvorio.Controllers.ChangelogController
    {
        public T4MVC_ChangelogController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonAction]
        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }

    }
}
