/*
 * Turns local invoices into payloads for the remote accounting API and stores the IDs that come
 * back. PostInvoice loads an invoice through its rows and refuses one that already has an
 * external_number. Otherwise it builds a CustomerInvoice, resolving or creating the customer
 * through CustomerData, and SendCustomerInvoice posts it and writes the returned Id back before
 * saving. Customer IDs are kept in external_mapping rows keyed by our company account, the VismaId
 * mapping type and the local account id, so a mapped account is fetched instead of created again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using QuabeRio.AppData;
using telvorio;
using telvorio.Enums;
using System.Net.Http;
using QuabeRio;
using System.Data.Entity;
using static QuabeRio.AppData.Common;
using CsvHelper;

namespace telvorio.Classes.API.Visma
{
    public class Export
    {
        /// <summary>
        /// The same context is handed to the Sending helper in the constructor.
        /// </summary>
        EntitiesB Db;
        Sending Sender;
        public Export(EntitiesB db)
        {
            Db = db;
            Sender = new Sending(db);
        }
        /// <summary>
        /// Returns a user-facing message for the not-found and already-posted cases instead of
        /// throwing. A non-empty external_number marks an invoice as sent, so this method never
        /// posts that invoice a second time.
        /// </summary>
        public string PostInvoice(int id)
        {
            var m = "";

            var i = LoadInvoice(id);

            if(i == null)
            {
                m = "Invoice rows with invoice ID " + id + " not found.";
            }
            else if (!string.IsNullOrEmpty(i.external_number))
            {
                m = "Already Posted ID " + id + ". The changes need to be done manually in Xero.";
            }
            else
            {
                CustomerInvoice e = CustomerInvoiceData(i);
                m = SendCustomerInvoice(i, e);

            }
            return m;
        }
        /// <summary>
        /// Uses the same two guards as PostInvoice, applied to the purchase invoice. When neither
        /// guard applies, it builds a SupplierInvoice from the invoice and its waybill rows and
        /// returns an empty message.
        /// </summary>
        public string PostPurchaseInvoice(int id)
        {
            var m = "";

            var i = LoadPurchaseInvoice(id);

            if (i == null)
            {
                m = "Purchase invoice with ID " + id + " not found.";
            }
            else if (!string.IsNullOrEmpty(i.external_number))
            {
                m = "Already Posted ID " + id + ". The changes need to be done manually in Visma.";
            }
            else
            {
                SupplierInvoice e = SupplierInvoiceData(i, LoadPurchaseInvoiceRows(id));
                m = ""; 

            }
            return m;
        }
        string SendCustomerInvoice(invoice i, CustomerInvoice e)
        {
            var m = "";
            using (HttpClient c = new HttpClient())
            {
                
                // PostIt returns the invoice as created remotely, and its Id is the value stored
                // on the local invoice below.
                e = Sender.PostIt<CustomerInvoice>("customerinvoices", e);
            }
            // save the external_number ID to reference when doing future updates
            i.external_number = e.Id;

            // This save is what sends a later PostInvoice call for the same id into the
            // already-posted branch.
            Global.EFSave(Db, true);
            m = "New Invoice <a href='https://eaccounting-sandbox.test.vismaonline.com/#/sales/customerinvoice/" + e.Id + "'>OPEN</a>";


            return m;
        }
        CustomerInvoice CustomerInvoiceData(invoice i)
        {
            var ticketprice = 1;

            var ret = new CustomerInvoice();
            var le = new List<CustomerRow>();
            // Every invoice starts with this fixed article row, with quantity and unit price both
            // 1, ahead of the real rows.
            var tp = new CustomerRow() { ArticleId = "1c9acef5-0a1d-4101-9eba-f623edf791a8", Quantity = ticketprice, UnitPrice = ticketprice };
            le.Add(tp);


            foreach (var l in i.invoice_row)
            {
                // For example, name "Pine", intrastat "4407", sizes_active "50", lengths "3000", a
                // cert named "X", packs 2 and ppp 40 give "Pine, 4407, Sizes: 50x3000mm, Cert: X,
                // Packs: 2, Pieces: 40". A null cert name prints as an empty string.
                var a = new CustomerRow
                {
                    Text = string.Format(
                        "{0}, {1}, Sizes: {2}x{3}mm, Cert: {4}, Packs: {5}, Pieces: {6}",
                        l.name,
                        l.intrastat,
                        l.sizes_active,
                        l.lengths,
                        EnumDecore.GetValue((CertificationProviders?)l.cert_id)?.name,
                        l.packs,
                        l.ppp
                        ),

                    Quantity = Base.Round2(l.quantity),
                    UnitPrice = Base.Round2(l.price)

                };
                le.Add(a);
            }
            ret.Rows = le;
            // This call has a side effect: it may create the customer remotely and save a mapping
            // before the invoice itself is sent.
            ret.CustomerId = CustomerData(i.account_customer);
            // A missing invoice_type compares null with 4040 and yields false, so such an invoice
            // goes out as an ordinary invoice.
            ret.IsCreditInvoice = i.invoice_type?.transaction_type_id == 4040; // type = credit

            ret.RotReducedInvoicingType = 0;
            ret.BuyersOrderReference = i.contract?.number_full;

            ret.EuThirdParty = false;

            ret.YourReference = i.number_full;

            ret.InvoiceDate = i.sentdate;
            ret.DueDate = i.duedate;






            return ret;
        }

        /// <summary>
        /// Returns the remote customer Id for a local account. It fetches through the stored
        /// mapping when one with an external_number exists, and otherwise creates the customer and
        /// records the mapping. SingleOrDefault throws if more than one mapping row matches.
        /// </summary>
        public string CustomerData(account a)
        {
            var m = Db.external_mapping.Where(x => x.account_id == Shared.Settings.account_id_our_company && x.mapping_type_id == (int)ExternalMappingType.VismaId && x.local_id == a.id).SingleOrDefault();
            var has = m != null && !string.IsNullOrEmpty(m.external_number);

            Customer ret;

            if (has)
            {
                // With a stored mapping, the external number goes into the path and no body is
                // sent, and the Id of the returned customer is the result.
                ret = Sender.PostIt<Customer>($"customers/{m.external_number}", null);

            }
            else
            {
                // A null zip becomes "0". VatNumber is trimmed of spaces only after Base.Coalesce
                // has run.
                ret = Sender.PostIt<Customer>("customers", new Customer
                {
                    CustomerNumber = a.id.ToString(),
                    Name = a.name_print.Trim(),
                    InvoiceCountryCode = "SE",
                    InvoiceCity = a.city ?? "T", // city is required or will return an error for customer API
                    InvoiceAddress1 = Base.Coalesce(a.address),
                    InvoicePostalCode = a.zip ?? "0",
                    IsPrivatePerson = false,
                    IsActive = true,
                    TermsOfPaymentId = "8f9a8f7b-5ea9-44c6-9725-9b8a1addb036",
                    CurrencyCode = a.currency?.name,
                    EmailAddress = Base.Coalesce(a.email_billing_auto),
                    CorporateIdentityNumber = Base.Coalesce(a.reg_nr),
                    VatNumber = Base.Coalesce(a.vat_nr).Trim(' ')
                });

                // Recording the new Id sends the next call for this account into the lookup
                // branch, so it does not create a second customer.
                SaveMapping(ret.Id, a.id);

            }
            return ret.Id;
        }

        /// <summary>
        /// Upserts the mapping: it overwrites external_number on an existing row, or otherwise adds
        /// a new row with the same three keys.
        /// </summary>
        void SaveMapping(string contactId, int accoundId)
        {
            var e = Db.external_mapping.Where(x => x.account_id == QuabeRio.AppData.Common.Settings.account_id_our_company && x.mapping_type_id == (int)ExternalMappingType.VismaId && x.local_id == accoundId).SingleOrDefault();
            if (e != null)
            {
                e.external_number = contactId;
            }
            else
            {
                var em = new external_mapping
                {
                    local_id = accoundId,
                    account_id = QuabeRio.AppData.Common.Settings.account_id_our_company,
                    mapping_type_id = (int)ExternalMappingType.VismaId,
                    external_number = contactId
                };
                Db.external_mapping.Add(em);
            }
            // Saves at once, so the mapping is stored even if the later invoice post fails.
            Global.EFSave(Db, true);
        }

        /// <summary>
        /// Fills only the header fields and one fixed row, and leaves SupplierId empty.
        /// </summary>
        SupplierInvoice SupplierInvoiceData(purchase_invoice i, List<QuabeRio.AppData.purchase_waybill> rows_wb)
        {
            var ret = new SupplierInvoice();
            var le = new List<SupplierRow>();
            // This is the only row the method sends, with AccountNumber 1234 and Quantity 1.
            var tp = new SupplierRow() { AccountNumber = 1234, Quantity = 1 };
            le.Add(tp);
            ret.Rows = le;
            ret.SupplierId = "";
            ret.InvoiceNumber = i.number;
            ret.TotalAmount = i.total;
            ret.InvoiceDate = i.sentdate;
            // With no due date, the invoice is due on its sent date.
            ret.DueDate = i.due ?? i.sentdate;
            ret.CurrencyCode = i.currency?.name;
            // The rate stored on the invoice wins, then the currency's rate, and otherwise it is
            // null and omitted.
            ret.CurrencyRate = i.rate ?? i.currency?.rate;

            return ret;
        }



        /// <summary>
        /// Reaches the invoice through invoice_row, so an invoice with no rows yields null, which
        /// PostInvoice reports as not found. Distinct collapses the per-row duplicates into one
        /// invoice.
        /// </summary>
        public QuabeRio.AppData.invoice LoadInvoice(int id)
        {
            var ret = Db.invoice_row
                .Include(m => m.invoice.currency)

                .Include(m => m.invoice.account3.country)

                .Include(m => m.article.article2)
                .Where(m => m.invoice_id == id)
                .Select(m => m.invoice).Distinct().SingleOrDefault();


            return ret;
        }
        /// <summary>
        /// Loads by primary key with the supplier account's country and the currency, and returns
        /// null when there is no match.
        /// </summary>
        purchase_invoice LoadPurchaseInvoice(int id)
        {
            var ret = Db.purchase_invoice
                .Include(m => m.account.country)
                .Include(m => m.currency)

                .Where(m => m.id == id).SingleOrDefault();


            return ret;
        }
        /// <summary>
        /// Returns every waybill linked to the purchase invoice, with product and load_move loaded,
        /// or an empty list when there are none.
        /// </summary>
        List<QuabeRio.AppData.purchase_waybill> LoadPurchaseInvoiceRows(int id)
        {
            var ret = Db.purchase_waybill
                .Include(x => x.product)
                .Include(x => x.load_move)
                .Where(x => x.purchase_invoice_id == id).ToList();


            return ret;
        }
    }
}
