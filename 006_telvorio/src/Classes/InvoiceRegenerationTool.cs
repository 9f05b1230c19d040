/*
 * Rebuilds an invoice's content from the waybills linked to it and adds commission rows taken from
 * other invoices. RegenerateInvoice reloads every waybill whose invoice_id points at the invoice,
 * adds their products and summed weights, regenerates the rows and saves. The waybill overloads
 * first copy the waybill fields onto the invoice header. RegenerateInvoiceFromInvoices checks the
 * link type and, for the commission reason, adds one service-article row per source invoice priced
 * as a percentage of its FAS or total, without saving. LinkInvoices records a link from the
 * invoice to each other invoice.
 */
using System.Collections.Generic;
using System.Linq;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class InvoiceRegenerationTool
    {
        public static invoice RegenerateInvoice(EntitiesB db, invoice invoice)
        {
            AddContent(db, invoice);
            InvoiceRowGenerationTool.Regenerate(db, invoice);
            db.SaveSafe(true);
            return invoice;
        }

        public static invoice RegenerateWaybillsInvoice(EntitiesB db, List<waybill> waybills)
        {
            // Only the first waybill drives the regeneration, so the list is first checked to
            // point at a single invoice.
            InvoiceSharedTools.RequireAllWaybillsOnSameInvoice(waybills);
            waybill wb = waybills.First();
            return RegenerateWaybillInvoice(db, wb);
        }

        public static invoice RegenerateWaybillInvoice(EntitiesB db, int waybillId)
        {
            waybill waybill = db.waybill.Single(m => m.id == waybillId);
            return RegenerateWaybillInvoice(db, waybill);
        }

        public static invoice RegenerateWaybillInvoice(EntitiesB db, waybill waybill)
        {
            // invoice_id.Value throws when the waybill has no invoice.
            invoice invoice = db.invoice.Single(m => m.id == waybill.invoice_id.Value);
            InvoiceSharedTools.MapWaybillFieldsToInvoice(waybill, invoice);
            return RegenerateInvoice(db, invoice);
        }

        public static invoice RegenerateWaybillsInvoice(EntitiesB db, List<int> waybillIds)
        {
            var waybill = db.waybill.Where(m => waybillIds.Contains(m.id)).ToList();
            return RegenerateWaybillsInvoice(db, waybill);
        }

        public static invoice RegenerateInvoice(EntitiesB db, int invoiceId)
        {
            invoice invoice = db.invoice.Single(m => m.id == invoiceId);
            return RegenerateInvoice(db, invoice);
        }

        public static invoice RegenerateInvoiceFromInvoices(EntitiesB db, invoice invoice, List<invoice> otherInvoices, int linkTypeId)
        {
            // The copy goes only to the link-type lookup; the rows are built from otherInvoices
            // itself.
            var invoicesCopy = new List<invoice>(otherInvoices);
            var sourceEntityLinkTypeId = InvoiceSharedTools.InvoiceLinkTypeId(db, invoicesCopy);
            // A null link type from the lookup passes; only a value that differs from linkTypeId
            // throws.
            if (sourceEntityLinkTypeId.HasValue && sourceEntityLinkTypeId != linkTypeId)
                throw new WoodpeckerBusinessException("Mismatch of invoices link types!");

            if (linkTypeId == (int)EntityLinkReason.Commission)
            {
                // Generated rows are deleted before the new commission rows, which are themselves
                // marked generated, are added.
                InvoiceRowGenerationTool.DeleteGeneratedRows(db, invoice);

                var serviceArticleId = Global.AppSettingInt("woody_commission_article_id");
                // The configured article must exist and be of Service type, otherwise an exception
                // is thrown.
                var serviceArticle = db.article.FirstOrDefault(m => m.id == serviceArticleId && m.type_id == (int)Enums.ArticleType.Service);
                if (serviceArticle == null)
                    throw new WoodpeckerBusinessException($"Service Article [id: {serviceArticleId}] not found!");

                // New rows continue after the highest sort_nr, with null counted as 0, so a
                // maximum of 4 numbers two new rows 5 and 6.
                var sortNr = invoice.invoice_row.Count > 0 ? invoice.invoice_row.Max(m => m.sort_nr.GetValueOrDefault()) + 1 : 1;
                otherInvoices.ForEach(m =>
                {
                    // In the initializer, price is assigned before name, so the out
                    // commissionPercent is already set when name reads it; "0.##" shows 12.5 as
                    // "12.5" and 10 as "10".
                    invoice.invoice_row.Add(new invoice_row
                    {
                        article_id = serviceArticleId,
                        price = GetInvoiceCommissionValue(m, out var commissionPercent),
                        name = "Commission " + commissionPercent.Value.ToString("0.##") + "%",
                        custom_unit_id = serviceArticle.custom_unit_id_fixed,
                        generated = true,
                        quantity = 1,
                        reference = m.seller_invoices,
                        sort_nr = sortNr
                    });
                    sortNr++;
                });
            }
            
            return invoice;
        }

        public static void LinkInvoices(EntitiesB db, invoice invoice, List<invoice> otherInvoices, int reasonId, string description)
        {
            foreach (invoice otherInvoice in otherInvoices)
            {
                EntityLink.Add(
                    db, Entity.invoice, invoice.id,
                    Entity.invoice, otherInvoice.id,
                    description, (EntityLinkReason)reasonId);
            }
        }

        /// <summary>
        /// Throws when the contract is missing or when the seller percent or the chosen base
        /// becomes null through ZeroIsNull. The base is FAS when the seller payment condition has
        /// commission_fas_based true, otherwise the total: FAS 200 at 7.5 percent gives 200 × 7.5 /
        /// 100 = 15 before Round2.
        /// </summary>
        private static decimal GetInvoiceCommissionValue(invoice invoice, out decimal? commissionPercent)
        {
            var contract = invoice.contract ?? throw new WoodpeckerBusinessException($"Invoice {invoice.name} contract is missing!");
            commissionPercent = contract.commission_percent_seller_dyn.ZeroIsNull() ?? throw new WoodpeckerBusinessException($"Contract {contract.number_full} commission percent is missing!");
            var commissionBase = contract.payment_condition_seller_dyn?.commission_fas_based == true ? invoice.fas : invoice.total;
            var valueString = contract.payment_condition_seller_dyn?.commission_fas_based == true ? "FAS" : "Total";
            _ = commissionBase.ZeroIsNull() ?? throw new WoodpeckerBusinessException($"Invoice {invoice.name} {valueString} price is missing!");
            return Base.Round2(commissionBase.Value * commissionPercent.Value / 100);
        }

        private static void AddContent(EntitiesB db, invoice invoice)
        {
            // Waybills are reloaded by invoice_id, so the content reflects every waybill that
            // currently points at the invoice.
            List<waybill> waybills = db.waybill.Where(m => m.invoice_id == invoice.id).ToList();
            AddWaybillPacksToInvoice(db, invoice, waybills);
            AddWaybillWeights(invoice, waybills);
        }

        private static void AddWaybillPacksToInvoice(EntitiesB db, invoice invoice, List<waybill> waybills)
        {
            var products = waybills.SelectMany(m => m.waybill_row.Select(row => row.product)).ToList();
            ProductCalculations.AddProductsToInvoice(db, invoice.id, products, false, true);
        }

        private static void AddWaybillWeights(invoice invoice, List<waybill> waybills)
        {
            // Each weight is summed only when no waybill lacks it, otherwise the invoice keeps its
            // old value; netto and brutto are handled on their own, and with no waybills both sums
            // are 0.
            if (!waybills.Any(n => n.weight_netto == null))
            {
                invoice.weight_netto = waybills.Sum(m => m.weight_netto);
            }
            if (!waybills.Any(n => n.weight_brutto == null))
            {
                invoice.weight_brutto = waybills.Sum(m => m.weight_brutto);
            }
        }
    }
}
