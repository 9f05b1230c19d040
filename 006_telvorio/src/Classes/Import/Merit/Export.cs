/*
 * Turns sales and purchase invoices into Merit JSON payloads, posts them with a signed request,
 * and records the ids Merit returns. PostInvoice and PostPurchase load the invoice and stop with a
 * message if external_number is already set. Otherwise they build the payload, send it through
 * PostIt, store the returned document id and save. Only after that do they add a counterparty
 * mapping from the id Merit returned, then save again. CustomerData reads the external_mapping
 * table to choose between sending only a known Merit Id and sending full account details with an
 * empty Id. That empty Id is how the post methods tell that a mapping still has to be created.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Data.Entity;
using QuabeRio;
using QuabeRio.AppData;
using SalesInvoice = QuabeRio.AppData.invoice;
using telvorio.Enums;

namespace telvorio.Classes.Import.Merit
{
    /// <summary>
    /// Prihandel.Export derives from this class and reuses LoadInvoice from it.
    /// </summary>
    public class Export
    {
        /// <summary>
        /// Builds one EInvoiceRow for each invoice_row, and every row gets the single invoice-level
        /// VAT id. Row totals and VAT are added up separately and sent as TotalAmount and one EVAT
        /// entry.
        /// </summary>
        public static EInvoice InvoiceData(EntitiesB db, invoice i)
        {
            // Guid.Parse throws FormatException when the VAT's accounting code is not a GUID, so
            // nothing is sent.
            Guid vatId = Guid.Parse(i.vat.external_accounting_code);
            decimal vatTotal = 0;

            EInvoice ei = new EInvoice();
            ei.ID = i.id;
            ei.InvoiceNo = i.number_full;
            ei.DocDate = i.sentdate.Flat();
            ei.DueDate = i.duedate.Flat();
            ei.CurrencyCode = i.currency.name;

            // The array is sized from the row count and filled in enumeration order through the
            // counter c.
            ei.InvoiceRow = new EInvoiceRow[i.invoice_row.Count];
            int c = 0;
            decimal rowAmount = 0;
            foreach (invoice_row r in i.invoice_row)
            {
                EInvoiceRow er = new EInvoiceRow();

                // Type is 2 for service articles and 3 otherwise; the purchase row always uses 3.
                er.Item = new EArticle
                {
                    Code = BookkeepingCodeSales(db, r), 
                    Description = r.row_text,
                    Type = Common.IsService(r.article) ? 2 : 3,
                    UOMName = "-"
                };
                er.Quantity = r.quantity;
                er.Price = r.price;
                // The total comes from the stored total_price of each row, not from Quantity times
                // Price.
                rowAmount += r.total_price;
                er.TaxId = vatId;
                vatTotal += r.VAT(); 
                ei.InvoiceRow[c] = er;
                c++;
            }

            // Rounds half away from zero, so a sum of 10.005 becomes 10.01 rather than 10.00.
            ei.TotalAmount = Math.Round(rowAmount, 2, MidpointRounding.AwayFromZero);

            ei.TaxAmount = new EVAT[] 
            {
                new EVAT
                {
                    Amount = Base.Round2(vatTotal),
                    TaxId = vatId
                }
            };

            // Passing true selects the client mapping type; an unmapped customer comes back with
            // Id equal to Guid.Empty.
            ei.Customer = CustomerData(db, i.account_customer, true);

            return ei;
        }

        /// <summary>
        /// Never returns an empty code: when Common.BookkeepingCode yields nothing, the article
        /// decides between the goods fallback and the service fallback.
        /// </summary>
        public static string BookkeepingCodeSales(EntitiesB db, invoice_row ir)
        {
            string result = QuabeRio.AppData.Common.BookkeepingCode(db, ir);
            // default dummy values
            if (string.IsNullOrEmpty(result)) if (!Common.IsService(ir.article)) return "WP3000"; else return "WP3015";
            return result;
        }

        /// <summary>
        /// Looks up the code from the invoice's first waybill only. There is no fallback here, so
        /// the exception aborts PurchaseInvoiceData and PostPurchase before any request is made.
        /// </summary>
        public static string BookkeepingCodePurchase(EntitiesB db, QuabeRio.AppData.purchase_invoice i)
        {
            string result = QuabeRio.AppData.Common.BookkeepingCode(db, LoadFirstPurchaseInvoiceRow(db, i.id));
            if (string.IsNullOrEmpty(result)) throw new Exception("Woodpecker: Unexpected content on purchase invoice " + i.number + " (ID: " + i.id + ") can't map to accounting numbers.");
            return result;
        }

        /// <summary>
        /// Queries from the invoice_row side and projects to the parent invoice, with Distinct
        /// collapsing the rows to that one invoice. An invoice without rows therefore yields null,
        /// the same as a missing id.
        /// </summary>
        public static SalesInvoice LoadInvoice(EntitiesB db, int id)
        {
            var result =  db.invoice_row
                .Include(m => m.invoice.currency)
                .Include(m => m.invoice.account3.country)
                .Include(m => m.article.article2)
                .Include(m => m.invoice.vat)
                .Where(m => m.invoice_id == id)
                .Select(m => m.invoice).Distinct()
                .SingleOrDefault();
            return result;
        }

        /// <summary>
        /// Not found and already posted come back as message strings, while failures inside PostIt
        /// propagate as exceptions.
        /// </summary>
        public static string PostInvoice(EntitiesB db, int id)
        {
            string result;
            // load again not counting on the supplied object; 
            var i = LoadInvoice(db, id);
            if (i == null) result = "Invoice with ID " + id + " not found";
            else if (!String.IsNullOrEmpty(i.external_number))
            {
                result = "Already Posted ID " + id + ". The changes need to be done manually in Merit";
            }
            else
            {
                EInvoice ei = InvoiceData(db, i);
                // This is read before sending, because the mapping step afterwards depends on
                // whether CustomerData found an existing Merit id.
                bool newCustomer = ei.Customer.Id == Guid.Empty;
                EResult er = SendInvoice(ei);
                // Saving the Merit id right after a successful send makes a second call stop at
                // the external_number check above.
                i.external_number = er.InvoiceId.ToString();
                db.EFSave(true);

                if (newCustomer)
                {
                    // The new customer's Merit id is only available from the response, so the
                    // mapping can be added only after the send.
                    SaveMapping(db, er.CustomerId.ToString(), i.account_id, ExternalMappingType.MeritCLIENTID);
                }
                // in ideal situation changes should roll back if db.invoice was not modified
                db.EFSave(true);

                result = "Invoice was successfully sent to Merit.";
            }
            return result;
        }

        /// <summary>
        /// Builds a single-row purchase payload whose price and total are i.total, with a
        /// description listing the sellers' waybill numbers. The vendor is added through
        /// CustomerData with the vendor mapping type.
        /// </summary>
        public static EInvoice PurchaseInvoiceData(EntitiesB db, QuabeRio.AppData.purchase_invoice i)
        {
            var us = db.account.Find(Shared.Settings.account_id_our_company);
            Guid vatId;
            decimal vatTotal;
            // A vendor in an EU country other than our company's country gets ETax.Vat22 and a VAT
            // amount of 0. Any other vendor, domestic or outside the EU, gets the invoice's own
            // VAT code and vat_amount.
            if (i.account.country.EU && (i.account.country_id != us.country_id))
            {
                vatId = Guid.Parse(ETax.Vat22);
                vatTotal = 0;
            }
            else
            {
                vatId = Guid.Parse(i.vat.external_accounting_code);
                vatTotal = i.vat_amount;
            }
            EInvoice ei = new EInvoice();
            // we are using this id to save link
            ei.ID = i.id;
            ei.BillNo = i.number;
            ei.DocDate = i.sentdate.Flat();
            // A missing due date falls back to the document date.
            ei.DueDate = (i.due == null) ? ei.DocDate : i.due.Value.Flat();
            ei.CurrencyCode = i.currency.name;
            ei.TaxAmount = new EVAT[]
            {
                new EVAT
                {
                    Amount = vatTotal,
                    TaxId = vatId
                }
            };

            // so far when creating a purchase invoice we have one row
            ei.InvoiceRow = new EInvoiceRow[1];

            EInvoiceRow er = new EInvoiceRow();
            er.Item = new EArticle
            {
                Code = BookkeepingCodePurchase(db, i),
                Description = "Waybills " + string.Join(", ", i.purchase_waybill.Select(m => m.number_seller)),
                Type = 3, UOMName = "-"
            };
            er.Quantity = 1;
            er.Price = i.total;
            er.TaxId = vatId;

            ei.InvoiceRow[0] = er;
            // Unlike the sales side, the purchase total is sent without rounding.
            ei.TotalAmount = i.total;

            ei.Vendor = CustomerData(db, i.account, false);

            return ei;
        }

        public static EInvoice PurchaseInvoiceData(EntitiesB db, int id)
        {
            var i = LoadPurchaseInvoice(db, id);
            return PurchaseInvoiceData(db, i);
        }

        /// <summary>
        /// Single throws InvalidOperationException when no purchase invoice has this id.
        /// </summary>
        private static QuabeRio.AppData.purchase_invoice LoadPurchaseInvoice(EntitiesB db, int id)
        {
            return db.purchase_invoice
                .Include(m => m.account.country).Include(m => m.currency).Include(m => m.vat)
                .Single(m => m.id == id);
        }

        /// <summary>
        /// FirstOrDefault is used with no ordering, and the result is null when the invoice has no
        /// waybills.
        /// </summary>
        private static QuabeRio.AppData.purchase_waybill LoadFirstPurchaseInvoiceRow(EntitiesB db, int id)
        {
            return db.purchase_waybill
                .Where(m => m.purchase_invoice_id == id)
                .Include(m => m.product.Select(p => p.article.article1)).Include(m => m.load_move.Select(l => l.article.article1))
                .Include(m => m.purchase_invoice.account)
                .FirstOrDefault();
        }

        /// <summary>
        /// Builds the payload before checking external_number, so a bookkeeping-code exception is
        /// raised even for an invoice that is already posted.
        /// </summary>
        public static string PostPurchase(EntitiesB db, int id)
        {
            string result;
            var i = LoadPurchaseInvoice(db, id);

            EInvoice ei = PurchaseInvoiceData(db, i);

            if (!String.IsNullOrEmpty(i.external_number))
            {
                result = "Already Posted. The changes need to be done manually in Merit";
            }
            else
            {
                bool newCustomer = ei.Vendor.Id == Guid.Empty;
                EResult er = SendPurchase(ei);
                // BillId from the response becomes the local external_number that blocks
                // reposting.
                i.external_number = er.BillId.ToString();
                db.EFSave(true);

                if (newCustomer)
                {
                    SaveMapping(db, er.VendorId.ToString(), i.account_id, ExternalMappingType.MeritVENDORID);
                }
                // saving possible customer
                db.EFSave(true);
                result = "Invoice was successfully sent to Merit";
            }
            return result;
        }

        /// <summary>
        /// Upserts a mapping keyed on our company, the mapping type and the Merit id; an existing
        /// row is pointed at the new local account. It only changes the tracked context, so the
        /// caller's EFSave persists it.
        /// </summary>
        private static void SaveMapping(EntitiesB Db, string customerID, int accoundId, ExternalMappingType type)
        {
            var rec = Db.external_mapping.Where(m => m.account_id == Common.Settings.account_id_our_company && m.mapping_type_id == (int) type && m.external_number == customerID).SingleOrDefault();
            if (rec != null)
            {
                rec.local_id = accoundId;
            }
            else
            {
                Db.external_mapping.Add(new external_mapping { local_id = accoundId, account_id = Common.Settings.account_id_our_company, mapping_type_id = (int) type, external_number = customerID });
            }
        }

        /// <return>
        /// We return new customer. In case the customer already exists we set Id only
        /// </return>
        public static ECustomer CustomerData(EntitiesB db, account a, bool sales_side)
        {
            // Returns either an Id-only customer for a mapped account, or full details with Id
            // left as Guid.Empty.
            ECustomer c = new ECustomer();

            int map_type_id = sales_side ? (int) ExternalMappingType.MeritCLIENTID : (int) ExternalMappingType.MeritVENDORID;

            // SingleOrDefault throws when more than one mapping exists for the same account and
            // type.
            external_mapping m = db.external_mapping.Where(n => n.account_id == Shared.Settings.account_id_our_company && n.mapping_type_id == map_type_id && n.local_id == a.id).SingleOrDefault();


            // A mapping row with an empty external_number is treated as unmapped.
            if ((m != null) && (!String.IsNullOrEmpty(m.external_number)))
            {
                c.Id = new Guid(m.external_number);
            }
            else
            {
                c.Name = a.name_print.Trim();
                c.CountryCode = a.country.code;
                // NotTDCustomer is true for every country code other than EE.
                c.NotTDCustomer = a.country.code != "EE";
                c.Address = a.address.Coalesce();
                c.City = a.city.Coalesce();
                c.County = "";
                // An account without a currency defaults to EUR.
                c.CurrencyCode = (a.currency == null) ? "EUR" : a.currency.name;
                c.Email = a.email_billing_auto.Coalesce();
                c.HomePage = a.www.Coalesce().Trim();
                c.OverDueCharge = 0.0m;
                c.PaymentDeadLine = a.credit_term.Coalesce();
                c.PhoneNo = a.phone.Coalesce();
                c.PhoneNo2 = a.official_name.Coalesce();
                c.PostalCode = a.zip.Coalesce();
                c.RegNo = a.reg_nr.Coalesce();
                c.VatRegNo = a.vat_nr.Coalesce();
            }

            return c;
        }

        public static EResult SendInvoice(EInvoice e)
        {
            return PostIt(e, "sendinvoice");
        }

        public static EResult SendPurchase(EInvoice e)
        {
            string endpoint;
            // The app setting switches purchases between the order endpoint and the purchase
            // invoice endpoint.
            if (Global.AppSetting("woody_merit_purchase_invoices_as_orders")) endpoint = "sendpurchorder"; else endpoint = "sendpurchinvoice";
            return PostIt(e, endpoint);
        }

        /// <summary>
        /// Sends the serialized invoice as a UTF-8 JSON POST and returns the deserialized EResult.
        /// It throws, with the raw response text attached, when the body can't be deserialized or
        /// deserializes to null.
        /// </summary>
        public static EResult PostIt(EInvoice e, string endpoint)
        {
            string id = ConfigurationManager.AppSettings["woody_merit_api_id"];
            string key = ConfigurationManager.AppSettings["woody_merit_api_key"];
            string ts = DateTime.UtcNow.Flat();
            string json = e.Serialize();
            // The signature covers the API id, the timestamp and this exact JSON string, which is
            // also the body written below, so the two must stay identical.
            string signature = (id + ts + json).ShaBase64(key);
            string url = "https://aktiva.merit.ee/api/v1/" + endpoint + "?ApiId=" + id + "&timestamp=" + ts + "&signature=" + signature;


            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(new Uri(url));
            request.ContentType = "application/json; charset=utf-8";
            request.Method = "POST";

            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] byte1 = encoding.GetBytes(json);
            Stream newStream = request.GetRequestStream();
            newStream.Write(byte1, 0, byte1.Length);
            newStream.Close();

            string result = "";
            string error = "";

            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException ex) 
            {
                // On an HTTP error the error response body is still read, prefixed with a marker
                // so it can be told apart in the exception text.
                response = ex.Response;
                error = "WebException ERROR: ";
            }
            using (StreamReader rdr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                result = error + rdr.ReadToEnd();
            }
            EResult er;
            try
            {
                er = Newtonsoft.Json.JsonConvert.DeserializeObject<EResult>(result);
            } catch (Exception ex)
            {
                Exception newEx = new Exception("Woodpecker Invoice " + e.InvoiceNo + " (id: " + e.ID + ") to Merit error: " + result, ex);
                throw newEx;
            }
            if (er == null) throw new Exception("Woodpecker Invoice " + e.InvoiceNo + " (id: " + e.ID + ") to Merit error: coult not deserialize response: " + result);
            return er;
        }

    }
}
