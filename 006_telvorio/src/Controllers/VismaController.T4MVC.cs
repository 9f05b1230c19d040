namespace telvorio.Controllers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class T4MVC_VismaController: telvorio.Controllers.VismaController
    {
        public T4MVC_VismaController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Index()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> Callback(string code)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Callback);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "code", code);
            return System.Threading.Tasks.Task.FromResult<System.Web.Mvc.ActionResult>(callInfo);
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult VismaForm()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.VismaForm);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> Login()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Login);
            return System.Threading.Tasks.Task.FromResult<System.Web.Mvc.ActionResult>(callInfo);
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SendInvoice(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendInvoice);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SendPurchaseInvoice(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendPurchaseInvoice);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
    }

}

#pragma warning restore 1591
