/*
 * Tests invoices and waybills through the site's form endpoints. NewInvoice posts a sales invoice
 * the way the form does, using a new account and an active invoice type. The tests then check the
 * stored rows, the form page, print data, the accounting JSON and sending to accounting. Each test
 * logs on with its own browser and makes its own account and invoice, so the invoice type is the
 * only row tests share. The ids of saved documents are read from the JSON that AjaxSave answers.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>H51 sales invoice form and save, H52 invoice print data, H53 sending to accounting, H43 waybill print data.</summary>
    [Collection("site")]
    public class InvoicingTests
    {
        /// <summary>
        /// The prefix followed by ten hex digits of a new GUID.
        /// </summary>
        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        static int NewAccount()
        {
            // Every flag column is given explicitly. The account is a customer, a supplier and
            // active, with a unique name.
            return (int)Db.Scalar(@"insert into dbo.account(name, country_id, customer, agent, supplier, processing_executor, shipper, port, destination, archived, no_vat, isactive,
                wr_creator, wr_created, transporter, processing_orderer, pack_number_prefix_virtual, roundwood_reject_return, print_no_vat, print_tablet_packing_list, wr_modified, wr_modifier, our_company_c)
                values (@p0, 1, true, false, true, false, false, false, false, false, false, true, 0, now(), false, false, false, false, false, false, now(), 0, false) returning id", Unique("a"));
        }

        static int InvoiceType()
        {
            // A default type is added only when no non-archived type exists, so repeated calls
            // reuse existing rows.
            Db.Scalar(@"insert into dbo.invoice_type(name, archived, transaction_type_id, default_type, no_vat, description)
                select 'Invoice', false, 4041, true, false, 'Invoice' where not exists (select 1 from dbo.invoice_type where not archived)");
            // The lowest non-archived id, which can be an older type rather than the one just
            // inserted.
            return (int)Db.Scalar("select min(id) from dbo.invoice_type where not archived");
        }

        /// <summary>Saves a new invoice through Invoice/AjaxSave as the form posts it (its trailing row filled in); returns its id.</summary>
        static int NewInvoice(Browser b, int vat = 1, string rowPrice = "10", string comment = "")
        {
            var account = NewAccount().ToString();
            // Field names follow model binding: item.* for the invoice, invoiceRows[0].* for its
            // single row of quantity 2, and one expenses entry of type 0. The new account is both
            // buyer and recipient, and issuer, currency and bank account are id 1.
            var r = b.Post("Invoice/AjaxSave", "item.id", "0", "item.sentdate", "2026-12-01", "item.account_id", account, "item.account_id_to", account,
                "item.account_id_issuer", "1", "item.currency_id", "1", "item.bank_account_id", "1", "item.vat_id", vat.ToString(), "item.invoice_type_id", InvoiceType().ToString(),
                "item.export_id", "1018", "item.rate", "1", "item.comment", comment,
                "invoiceRows[0].id", "0", "invoiceRows[0].name", "Boards", "invoiceRows[0].price", rowPrice, "invoiceRows[0].price_basis_id", "3094", "invoiceRows[0].quantity", "2",
                "expenses[0].expenses_type_id", "0");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // Takes the first "id":digits in the body. With no match, Groups[1].Value is empty and
            // int.Parse throws FormatException.
            return int.Parse(Regex.Match(Browser.Body(r), "\"id\":(\\d+)").Groups[1].Value);
        }

        [Fact]
        public void H51_invoice_saved_by_ajax_with_its_row_and_shown_in_the_form()
        {
            var b = AccessTests.LoggedOn(out _);
            var comment = Unique("inv");
            var id = NewInvoice(b, comment: comment);
            // count(*) is returned as a bigint, hence the long.
            Assert.Equal(1L, (long)Db.Scalar("select count(*) from dbo.invoice_row where invoice_id = @p0 and name = 'Boards'", id));
            Assert.Equal(comment, (string)Db.Scalar("select comment from dbo.invoice where id = @p0", id));

            var r = b.Get("Invoice/Form/" + id);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // The form page shows the number of rows of the saved invoice.
            Assert.Contains("Rows: 1", Browser.Body(r));
            Assert.Equal(HttpStatusCode.OK, b.Get("Invoice/Index").StatusCode);
        }

        [Fact]
        public void H51_a_row_with_no_price_is_not_added()
        {
            var b = AccessTests.LoggedOn(out _);
            // A price of 0 makes the save leave the row out, so the invoice has none.
            var id = NewInvoice(b, rowPrice: "0");
            Assert.Equal(0L, (long)Db.Scalar("select count(*) from dbo.invoice_row where invoice_id = @p0", id));
        }

        [Fact]
        public void H52_invoice_print_data_carries_issuer_and_rows()
        {
            var b = AccessTests.LoggedOn(out _);
            var id = NewInvoice(b);
            var r = b.Get("Invoice/PrintData/" + id);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            var body = Browser.Body(r);
            Assert.Contains("\"gridData\":[{", body);
            // The issuer appears as inv_name in the print data.
            Assert.Contains("\"inv_name\":\"Our company\"", body);
        }

        [Fact]
        public void H53_invoice_json_for_accounting_needs_the_vat_accounting_code()
        {
            var b = AccessTests.LoggedOn(out _);
            var code = Guid.NewGuid().ToString();
            // The VAT's external code is a fresh GUID, so finding it in the JSON proves the
            // invoice's VAT code was exported.
            var vat = (int)Db.Scalar("insert into dbo.vat(name, tax_percent, archived, no_turnover, external_accounting_code) values (@p0, 20, false, false, @p1) returning id", Unique("v"), code);
            var id = NewInvoice(b, vat);
            var r = b.Get("Invoice/JSON/" + id);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains(code, Browser.Body(r));
        }

        [Fact]
        public void H53_send_to_accounting_reports_an_invoice_without_rows_as_not_found()
        {
            var b = AccessTests.LoggedOn(out _);
            var id = NewInvoice(b, rowPrice: "0");
            var r = b.Get("Invoice/SendToAccounting/" + id + "?type=0");
            // An invoice without rows is reported as not found, even though the invoice itself
            // exists.
            Assert.Equal("Invoice with ID " + id + " not found", Browser.Body(r));
        }

        [Fact]
        public void H43_waybill_print_data_answers()
        {
            var b = AccessTests.LoggedOn(out _);
            // The waybill form posts its fields without the item. prefix.
            var r = b.Post("Waybill/AjaxSave", "id", "0", "sentdate", "2026-12-01", "account_id_from", "1", "account_id_to", NewAccount().ToString(), "account_id_issuer", "1");
            // With no id in the answer, wb is empty and the print request goes to
            // Waybill/PrintData/ with no id.
            var wb = Regex.Match(Browser.Body(r), "\"id\":(\\d+)").Groups[1].Value;
            r = b.Get("Waybill/PrintData/" + wb);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.StartsWith("[", Browser.Body(r));
        }
    }
}
