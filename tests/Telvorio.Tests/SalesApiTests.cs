/*
 * Tests API log-on, outbound waybills and invoices made from waybills against the running site,
 * seeding rows in the database and checking the results there. NewAccount inserts a fresh partner
 * account directly. NewWaybill saves a waybill to that account through the AJAX endpoint and reads
 * back its id, and the tests chain these two so that each test works on rows of its own.
 * EnsureInvoiceType has to run before an invoice is created. Basic returns a Browser that sends
 * HTTP Basic credentials on every request.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>F2 API log-on, H sales/waybill/invoice jobs, I partner API and test endpoints, J home.</summary>
    [Collection("site")]
    public class SalesApiTests
    {
        /// <summary>
        /// Encodes "user:password" as UTF-8 and then Base64, the Basic scheme's format, and sets it
        /// on DefaultRequestHeaders so every request of this Browser carries it.
        /// </summary>
        static Browser Basic(string user, string password)
        {
            var b = new Browser();
            b.Http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
            return b;
        }

        /// <summary>A new partner account with a unique name; returns its id.</summary>
        static int NewAccount()
        {
            // The name is "a" plus the first 12 hex digits of a new Guid, so names don't clash
            // across runs; "returning id" makes the new key the scalar result.
            return (int)Db.Scalar(@"insert into dbo.account(name, country_id, customer, agent, supplier, processing_executor, shipper, port, destination, archived, no_vat, isactive,
                wr_creator, wr_created, transporter, processing_orderer, pack_number_prefix_virtual, roundwood_reject_return, print_no_vat, print_tablet_packing_list, wr_modified, wr_modifier, our_company_c)
                values (@p0, 1, true, false, true, false, false, false, false, false, false, true, 0, now(), false, false, false, false, false, false, now(), 0, false) returning id",
                "a" + Guid.NewGuid().ToString("N").Substring(0, 12));
        }

        /// <summary>Saves a new outbound waybill from our company to the given account through Waybill/AjaxSave; returns its id.</summary>
        static int NewWaybill(Browser b, int accountTo, string comment)
        {
            // Account 1 is both sender and issuer; id 0 is sent for a record that doesn't exist
            // yet.
            var r = b.Post("Waybill/AjaxSave", "id", "0", "sentdate", "2026-12-01", "account_id_from", "1", "account_id_to", accountTo.ToString(),
                "account_id_issuer", "1", "comment", comment);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // Takes the first "id":digits in the JSON body; if there is none, the group is empty
            // and int.Parse throws.
            return int.Parse(System.Text.RegularExpressions.Regex.Match(Browser.Body(r), "\"id\":(\\d+)").Groups[1].Value);
        }

        [Fact]
        public void F2_api_log_on_by_basic_auth_on_API2_and_by_user_password_and_key_on_APIController()
        {
            var user = Db.NewUser("secret1");
            var r = Basic(user, "secret1").Get("API2/Info/Version");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("1.0.0", Browser.Body(r));
            Assert.Equal(HttpStatusCode.Unauthorized, Basic(user, "wrong").Get("API2/Info/Version").StatusCode);

            // The key is the UTC day of the month times 730, so on the 5th it is "3650".
            var key = (DateTime.UtcNow.Day * 730).ToString();
            r = new Browser().Get("API/Contract?number=-1&UserName=" + user + "&Password=secret1&X-Key=" + key);
            // Number -1 matches no contract, so this body shows that the request got past log-on
            // and reached the controller.
            Assert.Equal("UNKNOWN NUMBER", Browser.Body(r));
            // A key of another day doesn't log on: the request goes to the log-on page.
            r = new Browser().Get("API/Contract?number=-1&UserName=" + user + "&Password=secret1&X-Key=1");
            // Key 1 is below 730, the smallest key this formula gives, so it never matches, and
            // the answer is a 302 instead of a body.
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
        }

        [Fact]
        public void H42_outbound_waybill_saved_by_ajax_and_form_shows_it()
        {
            var b = AccessTests.LoggedOn(out _);
            var comment = "wb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var id = NewWaybill(b, NewAccount(), comment);

            // The form save changes the recipient and appends "x" to the comment, so the form
            // check sees the new value and not the one from the AJAX save.
            var r = b.Post("Waybill/Save", "id", id.ToString(), "sentdate", "2026-12-02", "account_id_from", "1", "account_id_to", "1",
                "account_id_issuer", "1", "comment", comment + "x");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            Assert.Equal("/Waybill/Form/" + id, r.Headers.Location.ToString());
            Assert.Contains(comment + "x", Browser.Body(b.Get("Waybill/Form/" + id)));
        }

        /// <summary>An invoice type for new invoices (DataFactory takes the first one that isn't archived).</summary>
        static void EnsureInvoiceType()
        {
            // Inserts only when no non-archived type exists, so repeated calls add at most one
            // row.
            Db.Scalar(@"insert into dbo.invoice_type(name, archived, transaction_type_id, default_type, no_vat, description)
                select 'Invoice', false, 4041, true, false, 'Invoice' where not exists (select 1 from dbo.invoice_type where not archived)");
        }

        [Fact]
        public void H44_invoice_from_waybill_links_the_waybill_and_regenerates()
        {
            EnsureInvoiceType();
            var b = AccessTests.LoggedOn(out _);
            var account = NewAccount();
            var wb = NewWaybill(b, account, "inv");
            var r = b.Post("Waybill/CreateInvoiceFromWaybill", "waybillId", wb.ToString(), "invoiceAccountId", account.ToString());
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            var invoiceId = int.Parse(Browser.Body(r));
            // The waybill must point to the new invoice, and the invoice must point to the chosen
            // account.
            Assert.Equal(invoiceId, (int)Db.Scalar("select invoice_id from dbo.waybill where id = @p0", wb));
            Assert.Equal(account, (int)Db.Scalar("select account_id from dbo.invoice where id = @p0", invoiceId));

            // Regenerating the invoice of a waybill that is already linked must return the same
            // invoice id.
            r = b.Post("Waybill/RegenerateWaybillInvoice", "waybillId", wb.ToString());
            Assert.Equal(invoiceId.ToString(), Browser.Body(r));
        }
    }
}
