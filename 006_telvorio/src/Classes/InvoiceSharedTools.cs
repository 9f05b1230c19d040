/*
 * Static guard checks for building and changing invoices from waybills, contracts and packs
 * (products), plus a lookup of the link reason that joins invoices. Each Require method collects
 * the offending numbers from its input and, if there are any, passes them to Throw, which raises
 * one exception listing them all. The guards share no state, so callers can run them in any order.
 * InvoiceLinkTypeId reads entity links from the database and insists that all the given invoices
 * share at most one link reason.
 */
using telvorio.Controllers;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public static class InvoiceSharedTools
    {
        public static void MapWaybillFieldsToInvoice(waybill wb, invoice i)
        {
            i.account_id_from = wb.account_id_to;
            i.account_id_to = wb.account_id_to;
            i.print_count_no_suffix = wb.print_count_no_suffix;
            i.print_row_per_product = wb.print_row_per_product;
        }

        public static void RequireAllWaybillsWithoutInvoice(IReadOnlyCollection<waybill> waybills)
        {
            // Skip the checks for zero or one waybill.
            if (waybills.Count() <= 1) return;
            var wbWithInvoice = waybills.Where(m => m.invoice_id.HasValue).Select(m => m.number_full).ToArray();
            if (wbWithInvoice.Length > 0)
            {
                Throw("Some waybills are on invoice: ", wbWithInvoice);
            }
        }

        public static void RequireAllWaybillsOnSameInvoice(IReadOnlyCollection<waybill> waybills)
        {
            // Zero or one waybill cannot disagree, so there is nothing to compare.
            if (waybills.Count() <= 1) return;
            // Every waybill is compared with the first one's invoice_id, so a null counts as its
            // own value: waybills on invoices 5, 5 and null report only the third.
            var wbWithInvoice = waybills.Where(m => m.invoice_id != waybills.First().invoice_id).Select(m => m.number_full).ToArray();
            if (wbWithInvoice.Length > 0)
            {
                Throw("Waybills are on different invoices", wbWithInvoice);
            }
        }

        public static void RequireSpecContainsOnlyWaybilledPacks(invoice invoice)
        {
            // A pack counts as unwaybilled when it has no waybill_row at all.
            var packsNoWaybill = invoice.product.Where(m => !m.waybill_row.Any()).Select(m => m.number).ToArray();
            if (packsNoWaybill.Length > 0)
            {
                Throw("Invoice/spec contains packs that don't belong to any waybill. Remove these from the invoice first.", packsNoWaybill);
            }
        }

        public static void RequireCommissionBaseValueFilled(IEnumerable<waybill> waybills)
        {
            // Reports every waybill whose commission_base_value is null; an empty input passes.
            var missingBaseValues = waybills.Where(m => !m.commission_base_value.HasValue).Select(m => m.number_full).ToArray();
            if (missingBaseValues.Length > 0)
            {
                Throw("Comm. Base Value not set for some waybills.", missingBaseValues);
            }
        }

        public static void RequireContractCommissionPercentFilled(IEnumerable<contract> contracts)
        {
            // Distinct keeps each contract number once, even if several entries refer to it.
            var missingBaseValues = contracts.Where(m => !m.commission_percent_seller.HasValue).Select(m => m.number_full).Distinct().ToArray();
            if (missingBaseValues.Length > 0)
            {
                Throw("Comm. percent not set on contract.", missingBaseValues);
            }
        }

        public static void RequireInvoiceHasMaxOneGeneratedRow(invoice invoice)
        {
            // Zero or one generated row passes; two or more throw with the invoice number.
            var generatedCount = invoice.invoice_row.Count(m => m.generated);
            if (generatedCount > 1)
            {
                Throw("Invoice contains more than one generated rows", new []{ invoice.number_full });
            }
        }

        public static void RequireWaybillProductsInStock(IEnumerable<product> waybillProducts, invoice invoice)
        {
            // Products with no invoice, or already on this invoice, pass; only those on another
            // invoice id are reported.
            var contractsNullOrDifferent = waybillProducts
                .Where(m => m.invoice_id.HasValue && m.invoice_id != invoice.id)
                .Select(m => m.number).ToArray();

            if (contractsNullOrDifferent.Length > 0)
            {
                Throw("Some products are already on different invoice.", contractsNullOrDifferent);
            }
        }

        public static void RequireWaybillProductsOnSameContract(IEnumerable<waybill> waybills)
        {
            // Each waybill is checked separately, so two waybills may sit on different contracts
            // as long as each one's own packs agree.
            waybills.ForEach(wb =>
            {
                var contractNos = wb.waybill_row
                    .Select(m => m.product)
                    .Where(m => m.contract_id.HasValue)
                    .Select(m => m.contract.number_full)
                    .Distinct()
                    .ToArray();

                if (contractNos.Length > 1)
                {
                    Throw("Some packs on waybill " + wb.number_full + " are on different contracts.", contractNos);
                }
            });
            
        }

        public static void RequireProductsOnContract(IEnumerable<product> waybillProducts)
        {
            var contractsNull = waybillProducts
                .Where(m => !m.contract_id.HasValue)
                .Select(m => m.number).ToArray();

            if (contractsNull.Length > 0)
            {
                Throw("Some packs are not on any contract.", contractsNull);
            }
        }

        public static void RequireInvoiceAndContractAccountMatch(IEnumerable<contract> contracts, invoice invoice)
        {
            // Only the first contract is compared with the invoice, and First throws on an empty
            // sequence.
            var contract = contracts.First();
            if (contract.account_id_supplier != invoice.account_id)
            {
                // The detail list carries the customer account name from the invoice and the
                // supplier account name from the contract.
                Throw("Invoice " + invoice.number_full + " account doesn't match with account on contract " + contract.number_full + ".", new string[] {  invoice.account_customer.name, contract.account_supplier.name });
            }
        }

        public static void RequireContractSuppliersMatch(IEnumerable<contract> contracts)
        {
            // Suppliers are compared by the name of account4, so two accounts with the same name
            // count as one supplier.
            var suppliers = contracts.Select(m => m.account4.name).Distinct().ToArray();
            if (suppliers.Length > 1)
            {
                Throw("Products are on multiple contracts that have different suppliers.", suppliers);
            }
        }

        static void Throw(string msg, string[] problematicNrs)
        {
            // The message ends with the numbers in brackets, for example "Some packs are not on
            // any contract. (P1, P2)".
            throw new System.Exception(msg + " (" + string.Join(", ", problematicNrs) + ")");
        }



        public static int? InvoiceLinkTypeId(EntitiesB db, List<invoice> invoices) 
        {
            // Keyed by link reason, so each reason appears once; the value is the last invoice
            // seen with that reason and is used only in the error text.
            var inv_rel_types = new Dictionary<int, invoice>();
            foreach (var inv in invoices)
            {
                var links = EntityLink.List(db, Entity.invoice, inv.id, Entity.invoice);
                // Links with a null Reason are skipped and do not count as a type.
                links.Where(m => m.Reason != null).Select(m => m.Reason.Value)
                    .ForEach(m => inv_rel_types[(int)m] = inv);
            }
            // More than one distinct reason across all invoices is a business error; the same
            // reason on several invoices is allowed.
            if (inv_rel_types.Count > 1) 
            {
                // Builds one line per reason, with the reason name and the invoice number that
                // carries it.
                string types = "\r\n";
                foreach(var type in inv_rel_types)
                    types += string.Format(" {0} ({1}),\r\n", (telvorio.Enums.EntityLinkReason)type.Key, type.Value.number_full);

                throw new WoodpeckerBusinessException("Invoice has relations with different types:" + types);
            }
            // With no reasons found, FirstOrDefault yields 0 before ZeroIsNull is applied;
            // otherwise the single reason's id is passed on.
            return inv_rel_types.Keys.FirstOrDefault().ZeroIsNull();
        }

        public static int? InvoiceLinkTypeId(EntitiesB db, invoice invoice)
        {
            // Wraps the single invoice in a list so that it runs the same check as the list
            // version.
            return InvoiceLinkTypeId(db, new List<invoice>() { invoice });
        }

    }
}
