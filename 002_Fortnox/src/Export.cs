/*
 * Sends local customer invoices and purchase invoices to Fortnox through the SDK client.
 * PostInvoice and PostPurchaseInvoice load a record and refuse it if it already has an
 * external_number. Otherwise they build the Fortnox entity and resolve the customer or supplier
 * number through the external_mapping table, creating the counterpart in Fortnox when needed. They
 * then create the invoice remotely and write the returned number and currency rate back to the
 * database. A FortnoxApiException found as the inner exception becomes the returned message. Any
 * other error is only logged, and the caller gets an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using telvorio.Enums;
using Fortnox.SDK;
using Fortnox.SDK.Auth;
using Fortnox.SDK.Authorization;
using Fortnox.SDK.Connectors;
using Fortnox.SDK.Entities;
using Fortnox.SDK.Exceptions;
using Fortnox.SDK.Search;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using static QuabeRio.AppData.Common;
using static QuabeRio.Global;

namespace Fortnox
{
    /// <summary>
    /// Each instance owns one client built from the token stored when it was constructed, so every
    /// call made through it uses that token.
    /// </summary>
    public class Export
    {
        private readonly EntitiesB Db;
        private readonly FortnoxClient Client;

        public Export(EntitiesB db, Tools FortnoxTool)
        {
            Db = db;
            // GetStoredToken refreshes an expired token and returns null on any failure, so a null
            // or empty value here means there is no usable token.
            var token = FortnoxTool.GetStoredToken()?.AccessToken;
            if (string.IsNullOrEmpty(token)) throw new Exception("Fortnox: Token not found!");
            var constantAccessToken = new StandardAuth(token);
            Client = new FortnoxClient(constantAccessToken, true);
        }

        /// <summary>
        /// Returns a text for the user rather than throwing; the result is empty when an error was
        /// logged that did not carry a FortnoxApiException.
        /// </summary>
        public string PostInvoice(int id)
        {
            var res = "";
            var invoice = LoadInvoice(id);
            // LoadInvoice starts from invoice rows, so an invoice without rows is reported as not
            // found here.
            if (invoice == null) res = "Invoice rows with invoice ID " + id + " not found.";
            else if (!string.IsNullOrEmpty(invoice.external_number))
                res = "Already Posted ID " + id + ". The changes need to be done manually in Fortnox.";
            else
            {								
                try
                {
                    var data = CustomerInvoiceData(invoice);
                    res = SendCustomerInvoice(invoice, data);
                }
                catch (Exception ex)
                {
                    // Task.Result wraps SDK failures in an AggregateException, and the code here
                    // also throws plain Exceptions wrapping a FortnoxApiException. In both cases
                    // the API message is read from InnerException.
                    var exception = ex.InnerException as FortnoxApiException;
                    if (exception != null) res = exception.Message;
                    Exceptions.LogError(ex);
                }
            }
            return res;
        }

        /// <summary>
        /// Blocks on the async create. If it throws, nothing is written, so the invoice stays
        /// unposted and can be sent again.
        /// </summary>
        private string SendCustomerInvoice(invoice i, Invoice e)
        {
            var res = Client.InvoiceConnector.CreateAsync(e).Result;
            // Storing the returned document number is what makes later PostInvoice calls report
            // the invoice as already posted.
            i.external_number = res.DocumentNumber.ToString();
            i.rate = res.CurrencyRate;
            Global.EFSave(Db, true, true);
            return "Invoice was successfully sent to Fortnox.";
        }

        /// <summary>
        /// Builds one Fortnox InvoiceRow per local invoice_row and then fills the header. A
        /// bookkeeping code that does not validate throws before anything is sent.
        /// </summary>
        private Invoice CustomerInvoiceData(invoice i)
        {
            var res = new Invoice();
            var invoiceRows = new List<InvoiceRow>();
            foreach (var row in i.invoice_row)
            {
                // The description chains Unite segments for article name, row name, intrastat,
                // sizes, certification, packs and pieces in that fixed order.
                var ir = new InvoiceRow
                {
                    AccountNumber = BookkeepingCodeSales(row),
                    Description = row.article?.name_full?.Unite(": ")
                                  + row.name.Unite(", ")
                                  + row.intrastat.Unite(", ")
                                  + "Sizes: ".Unite(Base.Merge(row.sizes_active, row.lengths, "x")).Unite("mm, ")
                                  + "Cert: ".Unite(((Enum)(CertificationProviders?)row.cert_id).GetValue()?.name).Unite("mm, ")
                                  + "Packs: ".Unite(row.packs.ToString()).Unite("mm, ")
                                  + "Pieces: ".Unite(row.ppp.ToString()),
                    DeliveredQuantity = row.quantity,
                    Price = row.price
                };
                invoiceRows.Add(ir);
            }
            // The local number is sent as the document number, while SendCustomerInvoice stores
            // whatever number Fortnox returns.
            res.DocumentNumber = i.number;
            res.InvoiceRows = invoiceRows;
            // This can create a customer in Fortnox and save its mapping even if the invoice
            // create later fails; the mapping is already committed.
            res.CustomerNumber = CustomerData(i.account_customer);
            res.YourReference = i.number_full;
            res.Currency = i.currency?.name;
            res.YourOrderNumber = i.contract?.number_full;
            res.InvoiceDate = i.sentdate;
            res.DueDate = i.duedate;
            res.DeliveryName = i.account_to?.name_print;
            res.DeliveryAddress1 = i.destination_spec;
            return res;
        }

        /// <summary>
        /// Resolves the Fortnox customer number in three steps: the saved mapping, then a search by
        /// exact trimmed print name, then creating a new customer. Each step after the first runs
        /// only while no customer has been found.
        /// </summary>
        public string CustomerData(account a)
        {
            Customer client = null;
            // The mapping is keyed on our company account, mapping type and local account id;
            // SingleOrDefault throws if more than one row matches.
            var map = Db.external_mapping.Where(m =>
                    m.account_id == Common.Settings.account_id_our_company
                    && m.mapping_type_id == (int)ExternalMappingType.Fortnox_Customer
                    && m.local_id == a.id)
                .SingleOrDefault();
            if (map != null && !string.IsNullOrEmpty(map.external_number))
            {
                try
                {
                    // Any failure fetching the mapped customer is swallowed, so a stale or deleted
                    // mapping falls through to the name search.
                    client = Client.CustomerConnector.GetAsync(map.external_number).Result;
                }
                catch
                {
                }
            }

            if (client == null)
            {
                var existingByName = Client.CustomerConnector.FindAsync(new CustomerSearch { Name = a.name_print.Trim() }).Result.Entities;
                // An ambiguous name is reported through a wrapped FortnoxApiException, so
                // PostInvoice returns this message instead of guessing a customer.
                if (existingByName.Count > 1)
                    throw new Exception("",
                        new FortnoxApiException(
                            $"Fortnox: Found {existingByName.Count} customers with same name ({a.name_print.Trim()})!", null));
                if (existingByName.Count == 1)
                {
                    // Only the customer number is used by the caller, so a minimal Customer is
                    // enough.
                    client = new Customer { CustomerNumber = existingByName[0].CustomerNumber };
                    // Saving the match means the next export for this account is resolved in the
                    // first step.
                    SaveMapping(client.CustomerNumber, a.id, ExternalMappingType.Fortnox_Customer);
                }
            }

            if (client == null)
            {
                // Requires a.country to be set. A missing city or zip is sent as "A" or "0", and
                // spaces are stripped from the VAT number, so "AB 12 34" becomes "AB1234".
                var newClient = new Customer
                {
                    Name = a.name_print.Trim(),
                    CountryCode = a.country.code,
                    City = a.city ?? "A",
                    Address1 = a.address.Coalesce(),
                    ZipCode = a.zip ?? "0",
                    Currency = a.currency?.name,
                    Email = a.email_billing_auto.Coalesce(),
                    Phone1 = a.phone,
                    OrganisationNumber = a.reg_nr.Coalesce(),
                    VATNumber = a.vat_nr.Coalesce().Replace(" ", string.Empty)
                };
                client = Client.CustomerConnector.CreateAsync(newClient).Result;
                SaveMapping(client.CustomerNumber, a.id, ExternalMappingType.Fortnox_Customer);
            }

            return client.CustomerNumber;
        }

        /// <summary>
        /// Projects the invoice rows to their parent invoice. Distinct collapses the repeats into
        /// one invoice, and the result is null when the invoice has no rows.
        /// </summary>
        public invoice LoadInvoice(int id)
        {
            var row = Db.invoice_row
                .Include(m => m.invoice.currency)
                .Include(m => m.invoice.account3.country)
                .Include(m => m.article.article2)
                .Where(m => m.invoice_id == id)
                .Select(m => m.invoice)
                .Distinct()
                .SingleOrDefault();

            return row;
        }
        /// <summary>
        /// Follows the same flow and messages as PostInvoice, but for purchase invoices and their
        /// waybills.
        /// </summary>
        public string PostPurchaseInvoice(int id)
        {
            var res = "";
            var invoice = LoadPurchaseInvoice(id);
            if (invoice == null) res = "Purchase invoice with ID " + id + " not found.";
            else if (!string.IsNullOrEmpty(invoice.external_number))
                res = "Already Posted ID " + id + ". The changes need to be done manually in Fortnox.";
            else
            {
                try
                {
                    // The supplier invoice rows come from the purchase waybills linked to this
                    // invoice, one row per waybill.
                    var data = SupplierInvoiceData(invoice, LoadPurchaseInvoiceRows(id));
                    res = SendSupplierInvoice(invoice, data);
                }
                catch (Exception ex)
                {
                    var exception = ex.InnerException as FortnoxApiException;
                    if (exception != null) res = exception.Message;
                    Exceptions.LogError(ex);
                }
            }
            return res;
        }
        /// <summary>
        /// Each waybill becomes one row with quantity 1 priced at its total_value, so a waybill
        /// worth 1200.50 gives a row of 1 × 1200.50. The header Total is taken from the invoice
        /// itself, not summed from the rows.
        /// </summary>
        private SupplierInvoice SupplierInvoiceData(purchase_invoice i, List<purchase_waybill> rows_wb)
        {
            const decimal q = 1;
            var res = new SupplierInvoice();
            var invoiceRows = new List<SupplierInvoiceRow>();
            foreach (var row in rows_wb)
            {
                var ir = new SupplierInvoiceRow
                {
                    Account = 3520,
                    ItemDescription = $"Number: {row.number_full},Date: {row.sentdate.ToString()}, Account To: {row.account_to?.name}",
                    Quantity = q,
                    Price = row.total_value,
                };
                invoiceRows.Add(ir);
            }
            res.GivenNumber = i.number_our;
            res.SupplierInvoiceRows = invoiceRows;
            res.SupplierNumber = SupplierData(i.account);
            res.InvoiceNumber = i.number;
            res.Currency = i.currency?.name;
            res.InvoiceDate = i.sentdate;
            // When no due date is set, the invoice date is used, making the invoice due on the day
            // it is dated.
            res.DueDate = i.due ?? i.sentdate;
            res.Total = i.total;
            return res;
        }

        /// <summary>
        /// Unlike CustomerData, there is no name search: a missing or unreadable mapping always
        /// leads to creating a new supplier. SaveMapping then overwrites the old mapping row.
        /// </summary>
        public string SupplierData(account a)
        {
            Supplier supplier = null;
            var map = Db.external_mapping.Where(m =>
                    m.account_id == Common.Settings.account_id_our_company
                    && m.mapping_type_id == (int)ExternalMappingType.Fortnox_Supplier
                    && m.local_id == a.id)
                .SingleOrDefault();
            if (map != null && !string.IsNullOrEmpty(map.external_number))
            {
                try
                {
                    supplier = Client.SupplierConnector.GetAsync(map.external_number).Result;
                }
                catch
                {
                }
            }

            if (supplier == null)
            {
                var newClient = new Supplier
                {
                    Name = a.name_print.Trim(),
                    CountryCode = a.country.code,
                    City = a.city ?? "A",
                    Address1 = a.address.Coalesce(),
                    ZipCode = a.zip ?? "0",
                    Currency = a.currency?.name,
                    Email = a.email_billing_auto.Coalesce(),
                    Phone1 = a.phone,
                    OrganisationNumber = a.reg_nr.Coalesce(),
                    VATNumber = a.vat_nr.Coalesce().Replace(" ", string.Empty)
                };
                supplier = Client.SupplierConnector.CreateAsync(newClient).Result;
                SaveMapping(supplier.SupplierNumber, a.id, ExternalMappingType.Fortnox_Supplier);
            }

            return supplier.SupplierNumber;
        }

        private string SendSupplierInvoice(purchase_invoice i, SupplierInvoice e)
        {
            var res = Client.SupplierInvoiceConnector.CreateAsync(e).Result;
            // GivenNumber from the response becomes the external_number guard for later
            // PostPurchaseInvoice calls.
            i.external_number = res.GivenNumber.ToString();
            i.rate = res.CurrencyRate;
            Global.EFSave(Db, true, true);
            return "Invoice was successfully sent to Fortnox.";
        }
        /// <summary>
        /// Single throws when no purchase invoice, or more than one, has this id.
        /// </summary>
        private purchase_invoice LoadPurchaseInvoice(int id)
        {
            var e = Db.purchase_invoice
                .Include(m => m.account.country)
                .Include(m => m.currency)              
                .Single(m => m.id == id);
            return e;
        }
        private List<purchase_waybill> LoadPurchaseInvoiceRows(int id)
        {

            var e = Db.purchase_waybill
                .Where(m => m.purchase_invoice_id == id)
                .Include(m => m.product)
                .Include(m => m.load_move)
                .ToList();
            return e;
        }
        /// <summary>
        /// Upserts the mapping on the same three-part key used by the lookups, updating
        /// external_number if the row exists. It saves immediately, independently of any invoice
        /// save.
        /// </summary>
        private void SaveMapping(string contactId, int accoundId, ExternalMappingType type)
        {
            var res = Db.external_mapping.Where(m =>
                    m.account_id == Common.Settings.account_id_our_company
                    && m.mapping_type_id == (int)type
                    && m.local_id == accoundId)
                .SingleOrDefault();
            if (res != null) res.external_number = contactId;
            else
                Db.external_mapping.Add(new external_mapping
                {
                    local_id = accoundId,
                    account_id = Common.Settings.account_id_our_company,
                    mapping_type_id = (int)type,
                    external_number = contactId
                });
            Global.EFSave(Db, true, true);
        }
        /// <summary>
        /// The code must parse as an integer from 1111 to 9999, so "3001" gives 3001. An empty
        /// value, "300" or "abc" throws a wrapped FortnoxApiException, whose message PostInvoice
        /// returns.
        /// </summary>
        private long? BookkeepingCodeSales(invoice_row ir)
        {
            var code = BookkeepingCode(Db, ir);
            if (string.IsNullOrEmpty(code) || !int.TryParse(code, out var c) || c > 9999 || c < 1111)
                throw new Exception("",
                    new FortnoxApiException(
                        $"Bookkeeping code '{code}' is not found or has wront format (from 1111 to 9999)", null));
            return c;
        }
    }
}
