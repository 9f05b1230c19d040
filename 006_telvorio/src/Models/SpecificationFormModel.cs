/*
 * Builds the edit form for one invoice. The constructor opens an EntitiesB context and loads the
 * invoice, or a fresh one when none matches. It then fills product lists that flag volume,
 * delivery and mark problems, counts the rows and loads the lookup lists the combos need. Lookup
 * lists are registered in ComboLists under dotted paths of item, so the view binds them by
 * property name. When Articles is on, it also loads the invoice's load moves into a sub-form
 * model. Every query is materialized before the using block disposes the context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using telvorio.Classes;
using telvorio.Enums;
using CsvHelper;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class SpecificationFormModel : FormModelFw
    {
        public invoice item { get; set; }
        public int rows_count { get; set; }
        public List<account> issuerList { get; set; }
        public List<ProductNumber> unfit_products { get; set; }
        public List<species> speciesList { get; set; }
        public List<currency> currencyList { get; set; }
        public List<wr_enum_value> exportList { get; set; }
        public List<wr_enum_value> iGorupList { get; set; }
        public List<product> changed_products { get; set; }
        public List<product> delivery_mismatched_products { get; set; }
        public List<product> mark_mismatched_products { get; set; }
        public BuyerSellerEmailModel email { get; set; }
        public int article_id { get; set; }
        public decimal quantity_m { get; set; }
        public int quantity_pcs { get; set; }
        public List<load_move> loads { get; set; }
        public LoadRowsFormModel loads_model { get; set; }
        public bool InvoiceMade { get; set; }

        /// <summary>
        /// Leaves all properties at their defaults: lists stay null and nothing is queried.
        /// </summary>
        public SpecificationFormModel()
        {

        }

        /// <summary>
        /// id selects the invoice. viewbag is used only as a pass-through to the load-move sub-form
        /// factory.
        /// </summary>
        public SpecificationFormModel(int id, dynamic viewbag)
        {
            using (EntitiesB c = new EntitiesB())
            {
                item = c.invoice.FirstOrDefault(g => g.id == id);

                // With no match, a new invoice comes from DataFactory.Invoice. The product queries
                // below still filter on the passed id, while the load query at the end uses
                // item.id.
                if (item == null)
                {
                    item = DataFactory.Invoice(c);

                    // With the setting on, a new invoice copies currency, export and both account
                    // ids from the invoice with the highest id. With no invoices at all it keeps
                    // the factory values.
                    if (Global.AppSetting("woody_waybill_out_use_last_data"))
                    {
                        invoice tmp = c.invoice.OrderByDescending(m => m.id).FirstOrDefault();

                        if (tmp != null)
                        {
                            item.currency_id = tmp.currency_id;
                            item.export_id = tmp.export_id;
                            item.account_id_from = tmp.account_id_from;
                            item.account_id = tmp.account_id;
                        }
                    }
                }

                // Include loads each product's invoice in the same query, so the invoice stays
                // readable after the context is disposed.
                changed_products = c.product.Where(m => m.invoice_id == id && m.volume_changed).Include(m => m.invoice).ToList();
                delivery_mismatched_products = new List<product>();

                // Delivery mismatches are looked for only when the invoice has a contract.
                // Otherwise the empty list set above stays.
                if (item.contract_id.HasValue)
                    delivery_mismatched_products = c.product.Where(m => m.contract_id == item.contract_id && m.delivery_mismatched && m.invoice_id == id).Include(m => m.contract).ToList();


                // Lists products tied to a contract delivery whose mark is set and differs from
                // the product's own mark. Products flagged to ignore mark mismatch are skipped.
                mark_mismatched_products = c.product.Where(m => m.invoice_id == id && m.contract_delivery_id.HasValue && !m.ignore_mark_mismatch && m.contract_delivery1.mark != null && m.mark != m.contract_delivery1.mark).ToList();
                // Counts the invoice's product rows in the database without loading them.
                rows_count = c.product.Count(g => g.invoice_id == id);

                // Archived currencies are hidden except the one the invoice already uses, so an
                // existing selection still appears in the combo. The export and issuer lists
                // follow the same rule.
                currencyList = c.currency.Where(g => !g.archived || g.id == item.currency_id).OrderBy(g => g.name).ToList();
                // Grouping options are always non-archived and are sorted by sort_nr, then name.
                iGorupList = c.wr_enum_value.Where(g => g.enum_id == (int)EnumBase.GroupInvoiceBy && !g.archived).OrderBy(g => g.sort_nr).ThenBy(g => g.name).ToList();
                exportList = c.wr_enum_value.Where(g => g.enum_id == (int)EnumBase.Export && (!g.archived || g.id == item.export_id)).OrderBy(g => g.sort_nr).ThenBy(g => g.name).ToList();


                // True as soon as any invoice_row references this id.
                InvoiceMade = c.invoice_row.Any(m => m.invoice_id == id);

                // Issuer choices exist only in multi-company mode. Otherwise issuerList stays null
                // and no issuer combo is registered.
                if (Shared.MultiCompany)
                {
                    issuerList = c.account.Where(g => g.our_company_c && (!g.archived || g.id == item.account_id_issuer)).OrderBy(g => g.account_id_parent).ThenBy(g => g.name).ToList();
                    ComboLists.Add("item.account_id_issuer", issuerList);
                }

                ComboLists.Add("item.currency_id", currencyList);
                ComboLists.Add("item.export_id", exportList);
                // The same group list backs both the invoice-group combo and the print-group
                // combo, each registered with the "(none)" argument.
                ComboLists.Add("item.invoice_group_id", iGorupList, "(none)");
                ComboLists.Add("item.print_group_id", iGorupList, "(none)");


                // Turns the InvoiceRefInclusion enum into id/name pairs ordered by name.
                List<IdPair> tmpl = Global.EnumAsList(typeof(InvoiceRefInclusion)).OrderBy(m => m.name).ToList();
                ComboLists.Add("item.reference_inclusion_id", tmpl, "(none)");
                ComboLists.Add("item.price_basis_id", ComboFiller.PriceBasisContract);

                if (Shared.Articles)
                {
                    loads = c.load_move.Include(m => m.article).Include(m => m.article.article2).Where(m => m.invoice_id == item.id).OrderBy(m => m.id).ToList();
                    // An empty load_move is appended after the stored ones, so the list passed on
                    // always has one more entry than the invoice has loads.
                    loads.Add(new load_move());
                    // Builds the load rows sub-form with QuantityBased as the type argument and
                    // LoadMoveType.Sales as the move type.
                    loads_model = DataFactory.SubFormModel<QuantityBased>(c, loads, LoadMoveType.Sales, viewbag);
                }
            }
        }

    }

}
