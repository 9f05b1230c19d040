using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web.Mvc;
using QuabeRio;
using telvorio.Classes.API.Visma;

namespace telvorio.Controllers
{
    /// <summary>
    /// Visma eAccounting connection: the OAuth login and callback (token kept by Classes/API/Visma Util) and the
    /// sending of customer and supplier invoices through Classes/API/Visma Export.
    /// </summary>
    [QuabeRioAuthorize, AccessLogging]
    public partial class VismaController : DbController
    {
        public virtual ActionResult Index()
        {
            return View();
        }

        public virtual async Task<ActionResult> Callback(string code)
        {
            var token = await Util.GetToken(code);
            return Content(string.IsNullOrEmpty(token?.access_token) ? "Visma: authorization failed." : "Visma: connected.");
        }

        public virtual ActionResult VismaForm()
        {
            return View();
        }

        public virtual async Task<ActionResult> Login()
        {
            var token = await Util.GetStoredToken(Db);
            if (!string.IsNullOrEmpty(token?.access_token)) return RedirectToAction(ActionNames.VismaForm);
            return Redirect("https://identity-sandbox.test.vismaonline.com/connect/authorize?client_id=YOUR_CLIENT_ID&redirect_uri="
                + Uri.EscapeDataString("https://localhost:44300/callback")
                + "&scope=" + Uri.EscapeDataString("ea:api offline_access ea:sales ea:purchase") + "&response_type=code&state=" + Guid.NewGuid().ToString("N"));
        }

        public virtual ActionResult SendInvoice(int id)
        {
            return Content(new Export(Db).PostInvoice(id));
        }

        public virtual ActionResult SendPurchaseInvoice(int id)
        {
            return Content(new Export(Db).PostPurchaseInvoice(id));
        }
    }

    public partial class VismaController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Visma";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public VismaController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected VismaController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string Callback = "Callback";
            public readonly string VismaForm = "VismaForm";
            public readonly string Login = "Login";
            public readonly string SendInvoice = "SendInvoice";
            public readonly string SendPurchaseInvoice = "SendPurchaseInvoice";
        }
    }
}
