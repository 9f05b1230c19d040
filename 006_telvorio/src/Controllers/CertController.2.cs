using System.Web.Mvc;
using telvorio.Managers;
using QuabeRio.AppData;
using QuabeRio.Global;
using QuabeRio.Global.DataTypes;
using QuabeRio.Sql;

namespace telvorio.Controllers
{

    public partial class CertController : QuabeRio.PdfController
    {
        [Auth(UserType = QuabeRio.Security.Roles.Employee)]
        public virtual ActionResult Index()
        {
            return View();
        }

        public virtual ActionResult GetCertSpeciesMonthList()
        {
            var sp = new StoredProcedure("GetCertSpeciesMonthList");
            sp.AddParam("@ScientificName", UrlParam.ToString("ScientificName"));

            return RenderPdf(sp.Execute(Db), 0);
        }
    }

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
