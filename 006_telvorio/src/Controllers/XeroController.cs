using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    /// <summary>
    /// Xero connection. No Xero SDK or service can be had here: the login grants consent at once, and what
    /// is sent is kept as JSON files under the folder named by the appSettings key "woody_xero_store_path".
    /// </summary>
    [QuabeRioAuthorize, AccessLogging]
    public partial class XeroController : DbController
    {
        class XeroToken
        {
            public string access_token { get; set; }
            public DateTime expires_time { get; set; }
        }

        temporary_query_values Values => Db.temporary_query_values.FirstOrDefault();

        XeroToken StoredToken()
        {
            var str = Values?.xero_token;
            var token = string.IsNullOrEmpty(str) ? null : JsonConvert.DeserializeObject<XeroToken>(str);
            return token != null && token.expires_time > Global.NowLocal ? token : null;
        }

        public virtual ActionResult Login()
        {
            var state = Guid.NewGuid().ToString("N");
            Values.xero_state = state;
            Global.EFSave(Db);
            return Redirect(Global.Path + "Xero/Callback?code=" + Guid.NewGuid().ToString("N") + "&state=" + state);
        }

        public virtual Task<ActionResult> Callback(string code, string state)
        {
            var values = Values;
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(state) || values.xero_state != state)
                return Task.FromResult<ActionResult>(Content("Xero: authorization failed."));
            values.xero_state = null;
            values.xero_token = JsonConvert.SerializeObject(new XeroToken { access_token = code, expires_time = Global.NowLocal.AddMinutes(30) });
            Global.EFSave(Db);
            return Task.FromResult<ActionResult>(Content("Xero: connected."));
        }

        public virtual ActionResult CheckToken()
        {
            if (StoredToken() != null) return Content("Xero: connected.");
            return Content("Xero: not connected. <a href='" + Global.Path + "Xero/Login' target='_blank'>Log in to Xero</a>");
        }

        public virtual Task<ActionResult> SendInvoice(int id, bool isPurchase = false)
        {
            string res;
            try
            {
                if (StoredToken() == null) res = "Xero: Token not found!";
                else res = isPurchase ? SendPurchaseInvoice(id) : SendSalesInvoice(id);
            }
            catch (Exception ex)
            {
                Exceptions.LogError(ex);
                res = ex.Message;
            }
            Values.xero_export_issue = res;
            Global.EFSave(Db);
            return Task.FromResult<ActionResult>(Content(res));
        }

        string SendSalesInvoice(int id)
        {
            var i = Db.invoice.Include("invoice_row").Include("currency").SingleOrDefault(m => m.id == id);
            if (i == null) return "Invoice with ID " + id + " not found.";
            if (!string.IsNullOrEmpty(i.external_number)) return "Already Posted ID " + id + ". The changes need to be done manually in Xero.";
            i.external_number = Store("invoices", new
            {
                Type = "ACCREC",
                Contact = i.account_customer?.name_print,
                InvoiceNumber = i.number_full,
                Date = i.sentdate,
                DueDate = i.duedate,
                CurrencyCode = i.currency?.name,
                LineItems = i.invoice_row.Select(r => new { Description = r.name, Quantity = r.quantity, UnitAmount = r.price }).ToList()
            });
            Global.EFSave(Db);
            return "Invoice was successfully sent to Xero.";
        }

        string SendPurchaseInvoice(int id)
        {
            var i = Db.purchase_invoice.Include("account").Include("currency").SingleOrDefault(m => m.id == id);
            if (i == null) return "Purchase invoice with ID " + id + " not found.";
            if (!string.IsNullOrEmpty(i.external_number)) return "Already Posted ID " + id + ". The changes need to be done manually in Xero.";
            var rows = Db.purchase_waybill.Where(m => m.purchase_invoice_id == id).ToList();
            i.external_number = Store("bills", new
            {
                Type = "ACCPAY",
                Contact = i.account?.name_print,
                InvoiceNumber = i.number,
                Date = i.sentdate,
                DueDate = i.due ?? i.sentdate,
                CurrencyCode = i.currency?.name,
                Total = i.total,
                LineItems = rows.Select(r => new { Description = "Number: " + r.number_full + ", Date: " + r.sentdate, Quantity = 1m, UnitAmount = r.total_value }).ToList()
            });
            Global.EFSave(Db);
            return "Invoice was successfully sent to Xero.";
        }

        /// <summary>Keeps a sent document as a JSON file; its file name is the id Xero would give it.</summary>
        static string Store(string kind, object document)
        {
            var folder = Path.Combine(Global.AppSettingStr("woody_xero_store_path"), kind);
            Directory.CreateDirectory(folder);
            var xeroId = Guid.NewGuid().ToString();
            System.IO.File.WriteAllText(Path.Combine(folder, xeroId + ".json"), JsonConvert.SerializeObject(document, Formatting.Indented));
            return xeroId;
        }
    }

    public partial class XeroController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Xero";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public XeroController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected XeroController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Login = "Login";
            public readonly string Callback = "Callback";
            public readonly string CheckToken = "CheckToken";
            public readonly string SendInvoice = "SendInvoice";
        }
    }
}
