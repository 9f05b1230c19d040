/*
 * Builds outgoing e-mails, stores them with their attachments through the EntitiesB context and,
 * when the wr_force_direct_email app setting is on, sends them at once over SMTP. Send fills in
 * sender, signature and user from the logged-on Access user, or uses Global.SystemEmail when no
 * user is logged on. SendOrSave writes the wr_email row, reuses attachments with the same path and
 * name, and links them through wr_email_attachment_r. Without the setting, the row stays in
 * Waiting status. SendDirect builds a MailMessage with plain and HTML views and files read from
 * disk, and a static registry maps report names to AppReportSource delegates for Execute.
 */
using QuabeRio.AppData;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Web;

namespace QuabeRio
{
    public static class EmailHandler
    {
        /// <summary>
        /// Mutates the passed email. address_from falls back from the given value to the logged-on
        /// user's e-mail and then to Global.SystemEmail, and wr_created is always stamped before
        /// saving.
        /// </summary>
        public static EmailResponse Send(wr_email email)
        {
            if (string.IsNullOrEmpty(email.address_from)) email.address_from = (HttpContext.Current != null && Access.In && !string.IsNullOrEmpty(Access.User.email)) ? Access.User.email : Global.SystemEmail;
            if (HttpContext.Current != null && Access.In) // a password reset mails a user who is not logged on
            {
                if (!string.IsNullOrEmpty(Access.User.fullname)) email.from_name = Access.User.fullname;
                // The default body is only a signature and is added only when a user is logged on
                // and the caller gave no body.
                if (string.IsNullOrEmpty(email.body)) email.body = "Regards" + Environment.NewLine + Access.User.fullname;
                email.user_id = Access.ID;
            }
            email.wr_created = Global.NowLocal;
            var rv = SendOrSave(email);
            // SendOrSave also reports OK when the mail was only queued, so this text is set in
            // that case too; a failure keeps the message from SendDirect.
            if (rv.OK) rv.Text = "E-mail sent to " + email.address_to;
            return rv;
        }

        /// <summary>
        /// Each pair's key becomes the attachment name and its value the file path; the
        /// EmailResponse from the main overload is discarded.
        /// </summary>
        public static void Send(string to, string subject, string body, List<KeyValuePair<string, string>> attachments = null)
        {
            var attList = new List<wr_email_attachment>();
            // A null attachment list gives an empty list, so no attachment rows are written.
            if (attachments != null) attachments.ForEach(kp => attList.Add(new wr_email_attachment { attachment_name = kp.Key, attachment_path = kp.Value }));

            Send(new wr_email
            {
                address_to = to,
                subject = subject,
                body = body,
                attachment_list = attList
            });
        }

        /// <summary>
        /// Saves the email in email db. If system setting wr_force_direct_email is true, will also send it directly.
        /// If not, it stays waiting in email db
        /// </summary>
        private static EmailResponse SendOrSave(wr_email email)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // Fields are copied into a fresh entity rather than adding the caller's object,
                // and the status is Proccessing or Waiting depending on the app setting.
                var newMail = db.wr_email.Add(new wr_email
                {
                    address_from = email.address_from,
                    address_to = email.address_to,
                    address_cc = email.address_cc,
                    address_bcc = email.address_bcc,
                    subject = email.subject,
                    body = email.body,
                    send_date = email.send_date,
                    sent_date = email.sent_date,
                    user_id = email.user_id,
                    from_name = email.from_name,
                    type_id = email.type_id,
                    entity_id = email.entity_id,
                    statusE = Global.AppSetting("wr_force_direct_email") ? EmailStatus.Proccessing : EmailStatus.Waiting
                });
                // This first save gives newMail its id, which the link rows below need.
                Global.EFSave(db, true, true);
                if (email.attachment_list != null)
                {
                    // Null entries are dropped so the lookups below never dereference a null
                    // attachment.
                    email.attachment_list = email.attachment_list.Where(m => m != null).ToList(); //remove nulls from attachment list
                    var att_r_list = new List<int>();
                    
                    foreach (var attachment in email.attachment_list)
                    {
                        wr_email_attachment att;
                        // Attachments are shared by path and name. If more than one stored row
                        // matches, Single on the next line throws.
                        var already_exists = db.wr_email_attachment.Any(a => a.attachment_path == attachment.attachment_path && a.attachment_name == attachment.attachment_name);
                        if (already_exists)
                        {
                            att = db.wr_email_attachment.Single(a => a.attachment_path == attachment.attachment_path && a.attachment_name == attachment.attachment_name);;
                            att_r_list.Add(att.id);
                        }
                        else
                        {
                            att = db.wr_email_attachment.Add(attachment);
                            // Each new attachment is saved on its own so its id is known before
                            // the link row is built.
                            Global.EFSave(db, true, true);
                            att_r_list.Add(att.id);
                        }
                        newMail.AddAttachment(att);
                    }
                    // One link row is added per list entry. For example, two identical entries
                    // give two rows with the same attachment_id: the first entry is inserted and
                    // the second is found as existing.
                    db.wr_email_attachment_r.AddRange(att_r_list.Select(id => new wr_email_attachment_r { attachment_id = id, email_id = newMail.id }).ToList());
                    Global.EFSave(db, true, true);
                }
                EmailResponse rv;
                if (Global.AppSetting("wr_force_direct_email"))
                {
                    // newMail carries the attachments added above, so SendDirect can open their
                    // files.
                    rv = SendDirect(newMail);
                    newMail.sent_date = Global.NowLocal;
                    newMail.statusE = EmailStatus.Sent;
                    Global.EFSave(db, true, true);
                }
                else rv = new EmailResponse { OK = true };

                return rv;
            }
        }

        /// <summary>
        /// A malformed or empty address_from makes the MailAddress constructor throw here, outside
        /// the try below, so it reaches the caller instead of becoming a failed response.
        /// </summary>
        public static EmailResponse SendDirect(wr_email email)
        {
            var mail = new MailMessage
            {
                BodyEncoding = Encoding.UTF8,
                From = (!string.IsNullOrEmpty(email.from_name)) ? new MailAddress(email.address_from, email.from_name) : new MailAddress(email.address_from)
            };

            
            var rv = new EmailResponse { OK = true };
            // An unparsable To, CC or BCC entry turns into OK=false with the exception message,
            // and nothing is sent.
            try
            {
                AddAddresses(mail.To, email.address_to);
                AddAddresses(mail.CC, email.address_cc);
                AddAddresses(mail.Bcc, email.address_bcc);
                AddAddresses(mail.Bcc, email.address_from); //bcc the sender
            }
            catch (Exception ex)
            {
                rv.OK = false;
                rv.Text = ex.Message;
            }

            if (rv.OK)
            {
                mail.Subject = email.subject;
                // In multipart/alternative the later part is preferred by clients, so the HTML
                // view is added after the plain one as the richer choice.
                var boringBodyView = System.Net.Mail.AlternateView.CreateAlternateViewFromString(email.body, null, System.Net.Mime.MediaTypeNames.Text.Plain);
                mail.AlternateViews.Add(boringBodyView);

                var fontName = ConfigurationManager.AppSettings["wr_pdf_font_name"];
                // Only Environment.NewLine sequences become <br/>, and the font from the
                // wr_pdf_font_name app setting fills the {1} placeholder.
                var pretty = AlternateView.CreateAlternateViewFromString(string.Format(
                    "<!DOCTYPE html><html><body><div style='font-family:{1};Calibri;Helvetica;Arial;'>{0}</div></body></html>",
                    email.body.Replace(Environment.NewLine, "<br/>"), fontName), null, System.Net.Mime.MediaTypeNames.Text.Html);
                mail.AlternateViews.Add(pretty);

                if (email.attachment_list != null)
                {
                    foreach (var a in email.attachment_list)
                    {
                        // An attachment whose file is missing is skipped instead of failing the
                        // whole send.
                        var att = GetAttachment(a.attachment_path, a.attachment_name, "");
                        if (att != null) mail.Attachments.Add(att);
                    }
                }
                // A parameterless SmtpClient takes its host and credentials from the application's
                // mailSettings configuration.
                var client = new SmtpClient();
                try
                {
                    client.Send(mail);
                }
                catch (SmtpFailedRecipientsException smtpEx)
                {
                    rv.OK = false;
                    rv.Text = $"Failed to send to following recipients : {string.Join(",", smtpEx.InnerExceptions.Select(f => f.FailedRecipient).ToList())}. Please check QuabeRio log for details.";
                    Exceptions.LogError(smtpEx);
                }
                catch (SmtpFailedRecipientException smtpEx)
                {
                    rv.OK = false;
                    rv.Text = $"Failed to send to following recipient : {smtpEx.FailedRecipient}. Please check QuabeRio log for details.";
                    Exceptions.LogError(smtpEx);
                }
                // Disposing the message also disposes its attachments, which closes the file
                // streams opened by GetAttachment.
                mail.Dispose();
                client.Dispose();
            }
            return rv;
        }

        private static void AddAddresses(MailAddressCollection field, string csv)
        {
            if (string.IsNullOrEmpty(csv)) return;
            foreach (var address in csv.Split(';', ','))
            {
                if (!string.IsNullOrWhiteSpace(address)) field.Add(new MailAddress(address.Trim()));
            }
        }

        /// <summary>
        /// Returns null when the file does not exist. Otherwise the open FileStream belongs to the
        /// Attachment and is closed when the attachment or its message is disposed.
        /// </summary>
        public static Attachment GetAttachment(string fileFullPath, string fileName, string guid)
        {
            Attachment att = null;
            // An empty path is replaced by Global.UploadsPath followed by the guid.
            if (string.IsNullOrEmpty(fileFullPath)) fileFullPath = Global.UploadsPath + guid;
            if (File.Exists(fileFullPath))
            {
                Stream fileStream = new FileStream(fileFullPath, FileMode.Open);
                att = new Attachment(fileStream, fileName);
            }
            return att;
        }

        public static void AddExternalAttachment(this wr_email mail, byte[] file_content, string name, string path)
        {
            // The bytes are saved under path plus a new GUID, so each call writes a distinct file,
            // and that generated path becomes attachment_path.
            var timestamp = path + Guid.NewGuid().ToString();
            FileHandler.SaveBinary(timestamp, file_content);
            mail.AddAttachment(new wr_email_attachment { attachment_name = name, attachment_path = timestamp });
        }

        public static void AddLocalAttachment(this wr_email mail, wr_file file)
        {
            // Only the file's name and stored path are referenced; the file is not copied.
            mail.AddAttachment(new wr_email_attachment { attachment_name = file.name, attachment_path = file.file_full_path });
        }

        public static void AddLocalAttachment(this wr_email mail, AppData.EntitiesB db, int file_id)
        {
            // Single throws if no wr_file row has this id.
            var f = db.wr_file.Single(m => m.id == file_id);
            AddLocalAttachment(mail, f);
        }

        /// <summary>
        /// A concurrent dictionary lets registrations and lookups from parallel requests share the
        /// registry. Keys are compared ordinally and case-sensitively.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<string, AppReportSource> _application_reports = new System.Collections.Concurrent.ConcurrentDictionary<string, AppReportSource>();

        /// <summary>
        /// Ensures that app report source function is added to the static collection of app reports
        /// </summary>
        public static void EnsureSource(string name, AppReportSource fn)
        {
            // Assigning through the indexer replaces any earlier delegate with the same name, so
            // repeated calls do not throw.
            _application_reports[name] = fn;
        }

        /// <summary>
        /// Executes given app report
        /// </summary>
        public static GeneratedAttachment Execute(string name, int id, string format)
        {
            // An unregistered name throws KeyNotFoundException.
            return _application_reports[name](id, format);
        }

        /// <summary>
        /// Delegate for declaring application report supplied by user
        /// </summary>
        public delegate GeneratedAttachment AppReportSource(int id, string format);
    }
}
