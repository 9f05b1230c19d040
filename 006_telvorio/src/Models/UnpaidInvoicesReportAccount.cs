/*
 * Produces an unpaid-invoices balance report for one account. Content loads that account's
 * invoices with no paid value, not archived and with at least one row, oldest sent first, turns
 * each into a flat record and renders Invoices_balance.trdx in the requested format. Export wraps
 * the bytes as an attachment named by Name under the generated balance_reports folder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using QuabeRio;
using telvorio.Classes;
using static telvorio.Classes.Shared;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class UnpaidInvoicesReportAccount
    {
        public static readonly string Key = "unpaid_invoices";
        public static readonly string Name = "Unpaid Invoices";

        public static byte[] Content(int id, string format)
        {
            using (EntitiesB db = new EntitiesB())
            {
                List<invoice> invoices = db.invoice
                     .Include(m => m.account3)
                     .Include(m => m.currency)
                     .Include(m => m.invoice_row)
                     .Include(m => m.vat)
                     .Where(m => m.account_id == id && m.paid == null && !m.archived && m.invoice_row.Any())
                     .OrderBy(m => m.sentdate)
                     .ToList();

                // The current user's name and today's date are the same on every record. total_dir
                // is grossed up by the VAT rate, so 100 at 0.2 gives 120.00, while VAT sums each
                // row's price plus its VAT.
                var data = invoices.Select(m =>
                new
                {
                    name_print = m.account3.name_print,
                    contact = m.account3.contact,
                    fullname = Access.User.fullname,
                    today = Global.NowLocal.Date,
                    number_full = m.number_full,
                    sentdate = m.sentdate,
                    duedate = m.duedate,
                    total_dir = Base.Round2(m.total_dir * (1m + m.vat.tax_percent_value)),
                    VAT = m.invoice_row.Sum(n => n.total_price + n.VAT()),
                    m.currency.name,
                    reminder_note = m.paid_description,
                    rest_statement = Settings.account_invoices_statement_text
                }).ToList();
                // With no matching invoices Content returns null; otherwise the first invoice's
                // account sets the report language.
                if (data.Count > 0)
                {
                    var language = invoices[0].account3.LanguageAuto();
                    var report = Shared.GetTelerikReport("Invoices_balance.trdx", data, null, language);

                    return Pdf.Export(report, format);
                }
                return null;
            }
        }

        public static GeneratedAttachment Export(int id, string format)
        {
            GeneratedAttachment generatedAttachment = new GeneratedAttachment();
            generatedAttachment.Name = UnpaidInvoicesReportAccount.Name;
            generatedAttachment.Path = Global.GeneratedPath + "balance_reports\\";
            // Content may be null here, so callers must handle an attachment with no content.
            generatedAttachment.Content = UnpaidInvoicesReportAccount.Content(id, format);
            return generatedAttachment;
        }
    }
}
