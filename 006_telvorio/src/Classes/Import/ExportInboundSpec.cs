/*
 * Converts a purchase waybill into an ImportWaybillModel for export. It copies the header fields
 * and the invoice numbers when an invoice is present. Each product goes through
 * ExportProduct.GetModel and each load movement through ExportLoad.GetModel. The result is tagged
 * with the spec type "Purchase Waybills".
 */
using Woodpecker.APInterface;
using QuabeRio.AppData;
using telvorio.Classes.Roundwood;

namespace telvorio.Classes.Import
{
    public class ExportInboundSpec
    {
        public static ImportWaybillModel GetModel(purchase_waybill model)
        {
            var invoice = model.purchase_invoice;
            string instrumentNumber = null;
            string invoiceNumber = null;
            // With no linked invoice, both numbers stay null rather than failing. Otherwise the
            // instrument number is made by passing our invoice number as text, its suffix and a
            // "-" separator to Merge.
            if (invoice != null)
            {
                instrumentNumber = QuabeRio.Base.Merge(invoice.number_our.ToString(), invoice.number_our_suffix, "-");
                invoiceNumber = invoice.number;
            }
            // Account names fall back to an empty string when the related account is not loaded,
            // while the account ids are copied as they are.
            var exported = new ImportWaybillModel
            {
                external_id = model.id,
                number_seller = model.number_seller,
                number = model.number,
                sentdate = model.sentdate,
                arrival_date = model.arrival_date,
                account_id_to = model.account_id_to,
                account_id_from = model.account_id_from,
                account_id = model.account_id_buyer,
                account_id_seller = model.account_id_from,
                account_name_from = model.account_from != null ? model.account_from.name_print : string.Empty,
                account_name_to = model.account_to != null ? model.account_to.name_print : string.Empty,
                account_name = model.account_buyer != null ? model.account_buyer.name_print : string.Empty,
                account_name_seller = model.account != null ? model.account.name_print : string.Empty,
                spec_type = "Purchase Waybills",
                modified = model.wr_modified,
                instrument_number = instrumentNumber,
                invoice_number = invoiceNumber
            };

            // Products and then loads are appended in the order the source collections enumerate
            // them, with one exported entry per source row.
            foreach (product product in model.product)
            {
                exported.product.Add(ExportProduct.GetModel(product));
            }

            foreach (load_move load in model.load_move)
            {
                exported.loads.Add(ExportLoad.GetModel(load));
            }

            return exported;
        }
    }
}
