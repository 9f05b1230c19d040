/*
 * Attaches waybills to an invoice and regenerates it, and adds the packs on given waybills to an
 * invoice specification. The id-based overload loads the entities, then calls the entity-based
 * one, which checks, links, saves and regenerates in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using telvorio.Controllers;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class InvoiceWaybillAdditionTool
    {
        public static invoice AddWaybillsToInvoice(EntitiesB db, invoice invoice, List<waybill> waybills)
        {
            InvoiceSharedTools.RequireAllWaybillsWithoutInvoice(waybills);

            // Sets the navigation property, so the waybill's invoice link is written on the next
            // save.
            waybills.ForEach(waybill => { waybill.invoice = invoice; });

            // The links are saved before RegenerateInvoice runs on the invoice.
            db.SaveSafe(true);

            return InvoiceRegenerationTool.RegenerateInvoice(db, invoice);
        }

        public static void AddPacks(EntitiesB db, int invoiceId, List<int> waybillIds)
        {
            // Takes the product id from every row of the given waybills, keeping duplicates if a
            // product is on several rows.
            var packIds = db.waybill_row.Where(m => waybillIds.Contains(m.waybill_id)).Select(m => m.product_id).ToList();
            SpecificationController.AddProductsToSpec(db, invoiceId, packIds, false, true);
        }

        public static invoice AddWaybillsToInvoice(EntitiesB db, int invoiceId, List<int> waybillIds)
        {
            var waybills = db.waybill.Where(m => waybillIds.Contains(m.id)).ToList();
            // Single throws if no invoice, or more than one, has this id.
            var invoice = db.invoice.Single(m => m.id == invoiceId);
            return AddWaybillsToInvoice(db, invoice, waybills);
        }
        
    }
}
