using System.Web.Mvc;

namespace telvorio.Controllers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class T4MVC_CertController : telvorio.Controllers.CertController
    {
        public T4MVC_CertController() : base(T4MVC.Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetCertSpeciesMonthList()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCertSpeciesMonthList);
            return callInfo;
        }

    }
}
