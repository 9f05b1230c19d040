/*
 * Checks a set of waybills against a target invoice with commission-specific requirements, then
 * hands them to the general waybill-to-invoice addition. The id overload loads the waybills and
 * the invoice and calls the entity overload. That overload runs every requirement check before it
 * calls InvoiceWaybillAdditionTool, so a check that throws stops the call before anything is
 * added. Contracts are taken, without repeats, from the products on the waybill rows.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class CommissionInvoiceWaybillAdditionTool
    {
        public static invoice AddWaybillsToInvoice(EntitiesB db, invoice invoice, List<waybill> waybills)
        {
            RequireDataIntegrityForWaybillToInvoice(db, invoice, waybills);
            return InvoiceWaybillAdditionTool.AddWaybillsToInvoice(db, invoice, waybills);
        }

        /// <summary>
        /// Ids with no matching waybill are left out by the Where without any error, while First
        /// throws when no invoice has invoiceId.
        /// </summary>
        public static invoice AddWaybillsToInvoice(EntitiesB db, int invoiceId, List<int> waybillIds)
        {
            List<waybill> waybills = db.waybill.Where(m => waybillIds.Contains(m.id)).ToList();
            invoice invoice = db.invoice.First(m => m.id == invoiceId);
            return AddWaybillsToInvoice(db, invoice, waybills);
        }

        /// <summary>
        /// Checks run in the listed order, so the first failing rule decides which error is
        /// reported; the period-lock check on the invoice comes last.
        /// </summary>
        private static void RequireDataIntegrityForWaybillToInvoice(EntitiesB db, invoice invoice, IReadOnlyCollection<waybill> waybills)
        {
            // Products are collected across all rows of all waybills with duplicates kept, so two
            // rows for one product list it twice.
            List<product> products = waybills.SelectMany(m => m.waybill_row).Select(m => m.product).ToList();
            List<contract> contracts = GetContractsFromWaybills(waybills);
            InvoiceSharedTools.RequireCommissionBaseValueFilled(waybills);
            InvoiceSharedTools.RequireContractCommissionPercentFilled(contracts);
            InvoiceSharedTools.RequireWaybillProductsInStock(products, invoice);
            InvoiceSharedTools.RequireProductsOnContract(products);
            InvoiceSharedTools.RequireWaybillProductsOnSameContract(waybills);
            InvoiceSharedTools.RequireContractSuppliersMatch(contracts);
            InvoiceSharedTools.RequireInvoiceAndContractAccountMatch(contracts, invoice);
            InvoiceSharedTools.RequireInvoiceHasMaxOneGeneratedRow(invoice);
            InvoiceSharedTools.RequireSpecContainsOnlyWaybilledPacks(invoice);
            PeriodLockTools.RequireIsOpen(db, invoice, null);
        }

        /// <summary>
        /// Distinct leaves one entry per contract, so three products on two contracts yield two
        /// contracts.
        /// </summary>
        private static List<contract> GetContractsFromWaybills(IEnumerable<waybill> waybills)
        {
            return waybills.SelectMany(m => m.waybill_row).Select(m => m.product).Select(m => m.contract).Distinct().ToList();
        }
    }
}
