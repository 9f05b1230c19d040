/*
 * Creates invoices either from waybills or from an account, type and contract. Every waybill
 * overload ends in CreateFromWaybills with a list, which builds an invoice from the first waybill
 * and the account, then passes the whole list to InvoiceWaybillAdditionTool. The public
 * CreateInvoice instead copies description, additional text and number prefix from an invoice type
 * and adds the invoice to the context itself. Both creation paths throw when the account id
 * matches no account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using telvorio.Enums;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class InvoiceCreationTool
    {
        /// <summary>
        /// Only the first waybill's fields are mapped onto the new invoice header, and First throws
        /// on an empty list.
        /// </summary>
        public static invoice CreateFromWaybills(EntitiesB db, List<waybill> waybills, int invoiceAccountId)
        {
            waybill wb = waybills.First();
            invoice invoice = CreateInvoice(db, wb, invoiceAccountId);
            return InvoiceWaybillAdditionTool.AddWaybillsToInvoice(db, invoice, waybills);
        }

        public static invoice CreateFromWaybill(EntitiesB db, int waybillId, int invoiceAccountId)
        {
            waybill waybill = db.waybill.Single(m => m.id == waybillId);
            return CreateFromWaybill(db, waybill, invoiceAccountId);
        }

        public static invoice CreateFromWaybill(EntitiesB db, waybill waybill, int invoiceAccountId)
        {
            List<waybill> waybills = new List<waybill> { waybill };
            return CreateFromWaybills(db, waybills, invoiceAccountId);
        }

        public static invoice CreateFromWaybills(EntitiesB db, List<int> waybillIds, int invoiceAccountId)
        {
            // Ids with no matching waybill are dropped, and if none match, First in the list
            // overload throws.
            List<waybill> waybills = db.waybill.Where(m => waybillIds.Contains(m.id)).ToList();
            return CreateFromWaybills(db, waybills, invoiceAccountId);
        }

        private static invoice CreateInvoice(EntitiesB db, waybill wb, int invoiceAccountId)
        {
            // FirstOrDefault yields null for an unknown id, which RequireAccountForInvoice turns
            // into an exception that names the id.
            account invoiceAccount = db.account.FirstOrDefault(m => m.id == invoiceAccountId);
            RequireAccountForInvoice(invoiceAccountId, invoiceAccount);
            
            invoice invoice = DataFactory.Invoice(db, invoiceAccount);
            invoice.number = invoice.NextNumber(db);
            InvoiceSharedTools.MapWaybillFieldsToInvoice(wb, invoice);
            return invoice;
        }

        public static invoice CreateInvoice(EntitiesB db, int invoiceAccountId, int? invoiceTypeId, contract contract)
        {
            account invoiceAccount = db.account.FirstOrDefault(m => m.id == invoiceAccountId);
            RequireAccountForInvoice(invoiceAccountId, invoiceAccount);
            invoice invoice = DataFactory.Invoice(db, invoiceAccount, contract);
            
            // A null invoiceTypeId keeps whatever type the factory assigned, and that type then
            // supplies description, additional text and prefix.
            invoice.invoice_type_id = invoiceTypeId ?? invoice.invoice_type_id;
            var invoiceType = db.invoice_type.FirstOrDefault(m => m.id == invoice.invoice_type_id);
            invoice.description = invoiceType.description;
            invoice.additional = invoiceType.additional;
            invoice.number_prefix = invoiceType.invoice_prefix;
            invoice.number = invoice.NextNumber(db);
            invoice.export_id = 1039;
            // This overload adds the invoice to db.invoice explicitly; the private waybill-based
            // CreateInvoice does not.
            db.invoice.Add(invoice);
            return invoice;
        }

        private static void RequireAccountForInvoice(int? invoiceAccountId, account invoiceAccount)
        {
            if (invoiceAccount == null)
            {
                throw new Exception($"Can't generate new invoice. No account found for id '{invoiceAccountId}'.");
            }
        }
    }
}
