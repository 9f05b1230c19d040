/*
 * Converts one invoice entity into an ImportWaybillModel for outbound export. Header fields come
 * straight from the invoice, and the seller is always our own company from Shared.Settings. Each
 * product line is converted by ExportProduct.GetModel. The from/to accounts are resolved last,
 * from the shipment or, without one, from the invoice itself.
 */
using System.Web;

using QuabeRio;
using Woodpecker.APInterface;

namespace telvorio.Classes.Import
{
    public class ExportOutboundSpec
    {
        /// <summary>
        /// tenant_id is used only to pass on to ExportProduct.GetModel for each product line.
        /// </summary>
        public static ImportWaybillModel GetModel(QuabeRio.AppData.invoice model, int tenant_id) // invoice entity
        {
            ImportWaybillModel m = new ImportWaybillModel()
            {
                external_id = model.id,

                number_seller = model.number_full,

                account_id = model.account_id, // Customer
                account_name = model.account_customer.name_print, // Customer,

                account_id_seller = Shared.Settings.account_id_our_company,
                account_name_seller = Shared.Settings.account.name_print,

                sentdate = model.sentdate,

                notes = Base.MergeSpace(model.spec_description, model.spec_additional),
                pdf_available = true,

                shipment = model.shipment == null ? null : model.shipment.name_full,
                contract = model.contract == null ? null : model.contract.number_full,

                spec_type = "Invoices",
                loads = null
            };

            foreach (var i in model.product)
            {
                m.product.Add(ExportProduct.GetModel(i, tenant_id));
            }

            QuabeRio.AppData.account account_from = null, account_to = null;

            // When a shipment exists, its account and account2 take precedence over the invoice's
            // account_from/account_to, even if the shipment's accounts are null.
            if (model.shipment != null)
            {
                account_from = model.shipment.account;
                account_to = model.shipment.account2;
            }
            else
            {
                account_from = model.account_from;
                account_to = model.account_to;
            }

            // A missing account leaves its id and name fields at their defaults rather than
            // failing.
            if (account_from != null)
            {
                m.account_id_from = account_from.id;
                m.account_name_from = account_from.name_print;
            }

            if (account_to != null)
            {
                m.account_id_to = account_to.id;
                m.account_name_to = account_to.name_print;
            }

            return m;
        }
    }
}
