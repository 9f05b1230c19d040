/*
 * Serves MVC actions behind the custom authorization and access-logging attributes: plain views, a
 * chart page and a report-mailing flow. SendReport fills a SendReportView from query values, and
 * the posted model returns to SendReportEmail, which attaches generated reports, sends the mail
 * through EmailHandler and then answers with error text, the SendReport view or a redirect back.
 * SendReportFile streams a generated report as a download instead of mailing it.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using Base = QuabeRio.Base;
using Telerik;

namespace QuabeRio.Controllers
{
    [QuabeRioAuthorize]
    [AccessLoggingAttribute]
    public class BaseController : DbController
    {
        public ActionResult Index()
        {
            return View();
        }

        [AllowAnonymous]
        public ActionResult Blank()
        {
            return View();
        }

        [AllowAnonymous]
        public ActionResult Error()
        {
            return View();
        }

        public ActionResult ErrorTest()
        {
            // Keeping the zero in a variable lets this compile, since a constant zero divisor is a
            // compile error; at run time the division throws DivideByZeroException, so the return
            // is never reached.
            var zero = 0;
            var result = 1 / zero;
            return null;
        }

        public ActionResult FullChart(string id)
        {
            // The string id goes into name, while the numeric id is always 0.
            return View(new IdPair
            {
                id = 0,
                name = id
            });
        }

        public ActionResult SendReport(string report_name, int id, string to)
        {
            var m = new SendReportView();

            m.Key = report_name;
            m.Id = id;
            m.Mail = new wr_email { address_to = to };

            return View(m);
        }

        public ActionResult SendReportEmail(SendReportView model)
        {
            // A PDF is always attached; an XLSX is added only when Key2 is non-empty, and a stored
            // file from Db only when FileID is positive.
            GeneratedAttachment generatedAttachment = EmailHandler.Execute(model.Key, model.Id, "PDF");
            EmailHandler.AddExternalAttachment(model.Mail, generatedAttachment.Content, generatedAttachment.Name + ".Pdf", generatedAttachment.Path);

            if (!string.IsNullOrEmpty(model.Key2))
            {
                GeneratedAttachment generatedAttachment2 = EmailHandler.Execute(model.Key2, model.Id, "XLSX");
                EmailHandler.AddExternalAttachment(model.Mail, generatedAttachment2.Content, generatedAttachment2.Name + ".xlsx", generatedAttachment2.Path);
            }

            if (model.FileID > 0)
                EmailHandler.AddLocalAttachment(model.Mail, Db, model.FileID);

            model.Mail.entity_id = model.Id;
            EmailResponse emailResponse = EmailHandler.Send(model.Mail);

            model.StatusOK = emailResponse.OK;
            model.Status = emailResponse.Text;

            if (!model.StatusOK)
            {
                // The failure text lists the to and bcc addresses joined with "; ".
                return Content(Global.Label("Sending e-mail failed to") + " " + Base.Merge(model.Mail.address_to, model.Mail.address_bcc, "; ") + ". " + model.Status);
            }

            if (string.IsNullOrEmpty(model.BackUrl))
            {
                return View("~/Views/Base/SendReport.cshtml", model);
            }

            var url = model.BackUrl;
            var uri = new Uri(Request.Url.AbsoluteUri);
            // A relative path such as "/Reports/1" gets the current request's scheme, host and
            // port in front of it.
            if (url.StartsWith("/"))
            {
                url = uri.GetLeftPart(UriPartial.Authority) + url;
            }

            var b = new UriBuilder(url);
            // The host comparison ignores case; for any other host the view is shown again instead
            // of redirecting.
            if (!string.Equals(b.Host, uri.Host, StringComparison.OrdinalIgnoreCase))
            {
                return View("~/Views/Base/SendReport.cshtml", model);
            }
            var parameters = HttpUtility.ParseQueryString(b.Query);
            // This sets the flag in the existing query string and replaces any value it already
            // had.
            parameters["wr_send_report_done"] = "true";
            b.Query = parameters.ToString();
            return Redirect(b.ToString());

        }

        public ActionResult SendReportFile(string key, int id, string format)
        {
            GeneratedAttachment generatedAttachment = EmailHandler.Execute(key, id, format);

            var filename = generatedAttachment.Name + "." + format;
            // The comparison is case-sensitive: only "PDF" is served as octet-stream, and any
            // other format, for example "png", is sent as "image/png".
            if (format == "PDF")
            {
                return File(generatedAttachment.Content, "application/octet-stream", filename);
            }

            return File(generatedAttachment.Content, "image/" + format, filename);
        }
    }
}
