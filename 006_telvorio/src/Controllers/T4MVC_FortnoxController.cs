using System.Web.Mvc;

namespace telvorio.Controllers {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class T4MVC_FortnoxController : FortnoxController
  {
    public T4MVC_FortnoxController() : base(T4MVC.Dummy.Instance) { }


        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult CheckToken()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckToken);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Login()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Login);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Callback(System.String code)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Callback);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "code", code);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SendInvoice(System.Int32 id, System.Boolean isPurchase)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendInvoice);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isPurchase", isPurchase);
            return callInfo;
        }

  }
}
