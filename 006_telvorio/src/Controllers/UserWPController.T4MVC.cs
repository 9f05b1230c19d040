namespace telvorio.Controllers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class T4MVC_UserWPController: telvorio.Controllers.UserWPController
    {
        public T4MVC_UserWPController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Form(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveForm(QuabeRio.UserViewModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveForm);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
    }

}

#pragma warning restore 1591
