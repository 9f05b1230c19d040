using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;
using QuabeRio;
using Fortnox;

namespace telvorio.Controllers
{
    /// <summary>
    /// Fortnox connection: the OAuth login and callback, the token check that InvoiceController.SendToAccounting
    /// answers with, and the sending of a customer or supplier invoice (002_Fortnox's Export).
    /// </summary>
    [QuabeRioAuthorize, AccessLogging]
    public partial class FortnoxController : DbController
    {
        Tools FortnoxTools => new Tools(Db, new FortnoxConfiguration());

        public virtual ActionResult CheckToken()
        {
            if (FortnoxTools.CheckToken()) return Content("Fortnox: connected.");
            return Content("Fortnox: not connected. <a href='" + Global.Path + "Fortnox/Login' target='_blank'>Log in to Fortnox</a>");
        }

        public virtual ActionResult Login()
        {
            return Redirect(FortnoxTools.AuthUrl().ToString());
        }

        public virtual ActionResult Callback(string code)
        {
            return Content(FortnoxTools.SetToken(code) ? "Fortnox: connected." : "Fortnox: authorization failed.");
        }

        public virtual ActionResult SendInvoice(int id, bool isPurchase = false)
        {
            var export = new Export(Db, FortnoxTools);
            return Content(isPurchase ? export.PostPurchaseInvoice(id) : export.PostInvoice(id));
        }
    }

    public partial class FortnoxController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Fortnox";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public FortnoxController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected FortnoxController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string CheckToken = "CheckToken";
            public readonly string Login = "Login";
            public readonly string Callback = "Callback";
            public readonly string SendInvoice = "SendInvoice";
        }
    }
}
