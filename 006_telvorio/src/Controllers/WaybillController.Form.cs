/*
 * Builds the waybill form model in one pass: it loads the waybill, or a new one when no row has
 * the id, copies its fields onto the model and adds the live row count and load moves. When
 * forwarding applies, it attaches the source document and its account. Last come the treatment
 * combo list and the e-mail box defaults.
 */
using System.Linq;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class WaybillController
    {
        /// <summary>
        /// The waybill form (the shape of Specification.Form and Booking.Form): the waybill's fields as Save reads
        /// them back, or a new waybill, forwarded from another document when fw_doc and fw_id are given.
        /// </summary>
        public virtual ActionResult Form(int id = 0, GoodsRecordOrigin? fw_doc = null, int? fw_id = null)
        {
            var model = new WaybillFormModel();
            // With no stored waybill of this id, DataFactory.Waybill supplies the one the form
            // starts from.
            var wb = Db.waybill.Find(id) ?? DataFactory.Waybill(Db);

            model.id = wb.id;
            model.number = wb.number;
            model.number_prefix = wb.number_prefix;
            model.number_suffix = wb.number_suffix;
            model.sentdate = wb.sentdate;
            model.account_id_from = wb.account_id_from;
            model.account_id_to = wb.account_id_to;
            model.account_id_issuer = wb.account_id_issuer;
            model.treatment_id = wb.treatment_id;
            model.treatment_price = wb.treatment_price;
            model.treatment_due = wb.treatment_due;
            model.transport_price = wb.transport_price;
            model.freight_price = wb.freight_price;
            model.other_price = wb.other_price;
            model.archived = wb.archived;
            // The form shows finished only as a flag: any non-null finished value gives true.
            model.finished = wb.finished != null;
            model.comment = wb.comment;
            model.recipient = wb.recipient;
            // Stored notes carry <br /> as line breaks; these go back to newlines for the text
            // box, and a null note stays null.
            model.notes = wb.notes?.Replace("<br />", System.Environment.NewLine);
            model.transporter_car_number = wb.transporter_car_number;
            model.container_number = wb.container_number;
            model.account_id_transporter = wb.account_id_transporter;
            model.print_group_id = wb.print_group_id;
            model.print_row_per_product = wb.print_row_per_product;
            model.print_count_no_suffix = wb.print_count_no_suffix;
            model.transport_invoice = wb.transport_invoice;
            model.treatment_invoice_nr = wb.treatment_invoice_nr;
            model.freight_invoice_nr = wb.freight_invoice_nr;
            model.other_invoice_nr = wb.other_invoice_nr;
            model.external_number = wb.external_number;
            model.arrival_date = wb.arrival_date;
            model.account_id_consignee = wb.account_id_consignee;
            model.print_account_from = wb.print_account_from;
            model.weight_netto = wb.weight_netto;
            model.weight_brutto = wb.weight_brutto;
            model.packs_planned = wb.packs_planned;
            model.volume_planned = wb.volume_planned;
            model.invoice_id = wb.invoice_id;
            // An unsaved waybill (id 0) skips both queries, so rows_count is 0 and loads is null
            // rather than an empty list.
            model.rows_count = wb.id == 0 ? 0 : Db.waybill_row.Count(m => m.waybill_id == wb.id);
            model.loads = wb.id == 0 ? null : Db.load_move.Where(m => m.waybill_id == wb.id).ToList();

            // Forwarding needs both fw values and a waybill without rows. For example, Form(12,
            // fw_doc, 5) for a waybill that already has 3 rows ignores the source.
            if (model.rows_count == 0 && fw_doc.HasValue && fw_id.HasValue)
            {
                model.FwDocType = fw_doc;
                model.FwId = fw_id;
                model.ForwardedDocument = new ForwardedDocument(Db, fw_doc.Value.MapToEntity(), fw_id.Value, Entity.waybill, id);
                // The sender account from the waybill is replaced by the one the source document
                // gives.
                model.account_id_from = Shared.ForwardedAccountId(Db, fw_doc.Value, fw_id.Value);
            }

            model.ComboLists.Add("treatment_id", Waybill_treatment_idDelegate(model, Db));

            model.email = new BuyerSellerEmailModel();
            model.email.prefix = "email";
            model.email.controllerName = NameConst;
            model.email.actionName = ActionNames.EmailPdf;
            // to stays null when account_id_to is empty or matches no account.
            model.email.to = Db.account.FirstOrDefault(m => m.id == model.account_id_to)?.email;
            model.email.formId = model.id;
            model.email.form_number = wb.number_full;
            // A null or empty waybill-specific bcc setting falls back to the general email_bcc.
            model.email.bcc = !string.IsNullOrEmpty(Shared.Settings.email_bcc_waybill) ? Shared.Settings.email_bcc_waybill : Shared.Settings.email_bcc;

            return View(model);
        }
    }
}
