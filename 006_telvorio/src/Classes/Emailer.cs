/*
 * Turns form email settings into a wr_email and sends it through EmailHandler, returning the
 * handler's response text HTML-encoded. The main path can first export a Telerik report to PDF and
 * write it to disk. It then replaces the "??" placeholder in the subject and body with the
 * document number. A simpler path sends a plain message, and MakeAttachment builds the attachment
 * records that both paths accept.
 */
using QuabeRio.AppData;
using System.Web;
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;
using Telerik.Reporting;

namespace telvorio.Classes
{
    public class Emailer
    {
        public static string MapAndSendEmailHandler(BuyerSellerEmailModel bsEmailModel, Report pdf, string pdfFilePath, string numberFull, EmailLogType? emailLogType, params wr_email_attachment[] fileAttachments)
        {

            // The PDF is written to pdfFilePath before the email is built, so any attachment that
            // points at that path finds the file.
            if (pdf != null)
            {
                var file = Pdf.Export(pdf);
                FileHandler.SaveBinary(pdfFilePath, file);
            }

            // Every "??" in the body and subject is replaced with numberFull.
            var body2 = bsEmailModel.body.Coalesce().Replace("??", numberFull);
            var subject2 = bsEmailModel.subject.Coalesce().Replace("??", numberFull);

            var email = new wr_email
            {
                address_to = bsEmailModel.to,
                address_bcc = bsEmailModel.bcc,
                address_from = bsEmailModel.from,
                subject = subject2,
                body = body2,
                entity_id = bsEmailModel.formId,
                type_id = (int)emailLogType.Value,
                send_date = null
            };
            // A params call made with no attachments passes an empty array, not null, so this
            // check only skips an explicit null.
            if (fileAttachments != null)
                email.AddAttachment(fileAttachments);            
            return send(email);
        }

        public static string SendSimpleEmail(string addressTo, string subject, string body, EmailLogType emailLogTypeId, int? entityId, params wr_email_attachment[] attachments)
        {
            var email = new wr_email
            {
                address_to = addressTo,
                subject = subject,
                body = body,
                entity_id = entityId,
                type_id = (int)emailLogTypeId
            };

            if (attachments != null)
                email.AddAttachment(attachments);

            return send(email);
        }

        public static wr_email_attachment MakeAttachment(string path, string filename)
        {
            return new wr_email_attachment
            {
                attachment_path = path,
                attachment_name = filename
            };
        }

        static string send(wr_email email)
        { 
            // The handler's response text is HTML-encoded before it is returned to the caller.
            var resp = EmailHandler.Send(email).Text;
            return HttpUtility.HtmlEncode(resp);
        }
    }
}
