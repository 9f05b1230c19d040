using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class T4MVC_XeroController : XeroController
    {
        public T4MVC_XeroController() : base(T4MVC.Dummy.Instance)
        {
        }

        [NonAction]
        public override ActionResult Login()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Login, null);
            return callInfo;
        }

        [NonAction]
        public override Task<ActionResult> Callback(string code, string state)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Callback, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "code", code);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "state", state);
            return Task.FromResult<ActionResult>(callInfo);
        }

        [NonAction]
        public override ActionResult CheckToken()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckToken, null);
            return callInfo;
        }

        [NonAction]
        public override Task<ActionResult> SendInvoice(int id, bool isPurchase)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendInvoice, null);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isPurchase", isPurchase);
            return Task.FromResult<ActionResult>(callInfo);
        }
    }
}
