/*
 * Covers the processing tablet's report and planning pages, the outbound tablet's specification
 * view, and selling from the processing tablet. Bench creates a bench in a new location of account
 * 1 and selects it through SetBench; each test does this before its tablet calls. Account adds a
 * customer account with export_id 1018. Results are checked in the JSON text and in dbo.invoice.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>G40 tablet production report and planning, H45 tablet outbound waybill, H47 selling from the processing tablet.</summary>
    [Collection("site")]
    public class TabletTests
    {
        /// <summary>
        /// First ten hex digits of a new Guid, used as a unique suffix.
        /// </summary>
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>A row of a table: the given columns, every other required column gets a plain value of its type.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        static int Bench(Browser b)
        {
            // A bench in a new location of account 1; SetBench selects it for this browser's later
            // tablet calls.
            var bench = Row("dbo.processing_bench", "name", "b" + U(), "location_id", Row("dbo.location", "account_id", 1, "name", "l" + U()));
            b.Get("TabletProcessing/SetBench/" + bench + "?redirect_url=/");
            return bench;
        }

        [Fact]
        public void G40_tablet_opens_production_report_and_planning()
        {
            var b = AccessTests.LoggedOn(out _);
            var bench = Bench(b);
            var r = b.Get("TabletProcessing/ProductionReport");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("Production report", Browser.Body(r));
            // The days parameter shows up in the page title, "Production planning, 3 days".
            r = b.Get("TabletProcessing/ProductionPlanning?days=3&bench_id=" + bench);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("Production planning, 3 days", Browser.Body(r));
        }

        static int Account() => Row("dbo.account", "name", "a" + U(), "country_id", 1, "isactive", true, "customer", true, "export_id", 1018);

        [Fact]
        public void H45_outbound_tablet_reads_the_spec_header_and_its_packs()
        {
            var b = AccessTests.LoggedOn(out _);
            Bench(b);
            // Adds an invoice type only if no non-archived one exists.
            Db.Scalar(@"insert into dbo.invoice_type(name, archived, transaction_type_id, default_type, no_vat, description)
                select 'Invoice', false, 4041, true, false, 'Invoice' where not exists (select 1 from dbo.invoice_type where not archived)");
            var account = Account();
            var comment = "ow" + U();
            var r = b.Post("Specification/AjaxSave", "item.id", "0", "item.spec_date", "2026-12-01", "item.account_id", account.ToString(), "item.account_id_from", "1",
                "item.account_id_to", account.ToString(), "item.account_id_issuer", "1", "item.currency_id", "1", "item.export_id", "1018", "item.spec_comment", comment);
            // The specification id comes back in the "ic" field.
            var spec = int.Parse(Regex.Match(Browser.Body(r), "\"ic\":(\\d+)").Groups[1].Value);
            var number = "p" + U();
            // A pack tied to the specification through invoice_id, with a species of its own.
            Row("dbo.product", "number1", number, "invoice_id", spec, "account_id_stock", 1, "species_id", Row("dbo.species", "name", "Sp" + U()), "wr_creator", 1, "wr_modifier", 1);

            var header = Browser.Body(b.Get("TabletOutboundWaybill/GetHeaderModel?invoiceId=" + spec));
            Assert.Contains("\"specComment\":\"" + comment + "\"", header);
            // The buyer id is unquoted in the JSON, so it's matched as a number.
            Assert.Contains("\"invoiceAccountBuyerId\":" + account, header);
            Assert.Contains(number, Browser.Body(b.Get("TabletOutboundWaybill/GetPacks?invoiceId=" + spec)));
        }

        [Fact]
        public void H47_processing_tablet_makes_a_waybill_saves_buyer_ref_and_finishes_it()
        {
            var b = AccessTests.LoggedOn(out _);
            Bench(b);
            var account = Account();
            // Id 0 asks for a new waybill to the account; if no id is found, the body serves as
            // the assert message.
            var body = Browser.Body(b.Post("TabletProcessing/WaybillAccount", "id", "0", "account_id_to", account.ToString()));
            var m = Regex.Match(body, "\"id\":(\\d+)");
            Assert.True(m.Success, body);
            var wb = int.Parse(m.Groups[1].Value);
            // The returned id is a dbo.invoice row whose account_id is the buyer.
            Assert.Equal(account, (int)Db.Scalar("select account_id from dbo.invoice where id = @p0", wb));
            var buyerRef = "ref" + U();
            Assert.Equal("OK", Browser.Body(b.Post("TabletProcessing/WaybillSaveRefNumber", "id", wb.ToString(), "buyer_ref", buyerRef)));
            Assert.Contains("Done", Browser.Body(b.Post("TabletProcessing/FinishWaybill", "id", wb.ToString())));
            // The query only matches a finished invoice, so this one check covers both the saved
            // reference and the finish.
            Assert.Equal(buyerRef, (string)Db.Scalar("select reference_to_buyer from dbo.invoice where id = @p0 and finished is not null", wb));
        }
    }
}
