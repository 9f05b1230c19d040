/*
 * Integration tests for purchasing (inbound waybills, purchase invoices, payments, roundwood
 * ranges and API) and stock period closure, run against the running site. This class has its own
 * Row, which reads the table's required columns from information_schema and fills any column not
 * given with a type-based default. Supplier creates the company settings when none exist and then
 * adds a new supplier account. That supplier and our company feed SaveWaybill, whose id is chained
 * into the invoice, lock, payment and export calls in E18. Dates and numbers in posts are fixed or
 * made unique with GUID fragments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>E17-E23 purchasing and roundwood, F24-F27 stock.</summary>
    [Collection("site")]
    public class PurchaseStockTests
    {
        /// <summary>A row in the table with the given values; the other required columns get false, 0, '' or now().</summary>
        static int Row(string table, params object[] nameValues)
        {
            // The table name must be schema-qualified, such as "dbo.currency", because parts[1] is
            // read as the table name.
            var parts = table.Split('.');
            var given = new Dictionary<string, object>();
            // nameValues alternate column name and value; a later duplicate name overwrites an
            // earlier one.
            for (int i = 0; i < nameValues.Length; i += 2) given[(string)nameValues[i]] = nameValues[i + 1];
            var cols = new List<string>(); var vals = new List<string>(); var args = new List<object>();
            // Required columns here are non-null, with no default and no identity. Any of them the
            // caller gave is skipped in this loop and added with its value below.
            foreach (var c in Columns(parts[0], parts[1]))
            {
                if (given.ContainsKey(c.Key)) continue;
                cols.Add("\"" + c.Key + "\"");
                // Default literal by data type: boolean gets false, timestamp or date gets now(),
                // char or text gets '', anything else gets 0. A missing "timestamp without time
                // zone" column, for example, gets now().
                vals.Add(c.Value == "boolean" ? "false" : c.Value.Contains("timestamp") || c.Value == "date" ? "now()" : c.Value.Contains("char") || c.Value == "text" ? "''" : "0");
            }
            // Given values go in as parameters @p0, @p1, ... in dictionary order, with args
            // matching the indexes.
            foreach (var g in given) { cols.Add("\"" + g.Key + "\""); vals.Add("@p" + args.Count); args.Add(g.Value); }
            // Inserts the row and returns the new id through "returning id"; the table needs an id
            // column.
            return (int)Db.Scalar("insert into " + table + "(" + string.Join(",", cols) + ") values (" + string.Join(",", vals) + ") returning id", args.ToArray());
        }

        static IEnumerable<KeyValuePair<string, string>> Columns(string schema, string table)
        {
            // string_agg packs the required columns into one string, e.g.
            // name:text;archived:boolean.
            var list = (string)Db.Scalar("select string_agg(column_name || ':' || data_type, ';') from information_schema.columns where table_schema=@p0 and table_name=@p1 and is_nullable='NO' and column_default is null and is_identity='NO'", schema, table);
            // Each piece splits into name and type at ':'.
            return list.Split(';').Select(s => new KeyValuePair<string, string>(s.Split(':')[0], s.Split(':')[1]));
        }

        /// <summary>Our company, its settings row and a supplier: the data every purchase needs.</summary>
        static int Supplier(out int ourCompany)
        {
            var settings = Db.Scalar("select account_id_our_company from dbo.settings limit 1");
            // When no settings row exists, builds the currency, country, our-company account and
            // settings that purchases need.
            if (settings == null)
            {
                var currency = Row("dbo.currency", "name", "EUR", "symbol", "E");
                var country = Row("dbo.country", "name", "Testland", "language_id", (int)Db.Scalar("select min(id) from quaberio.wr_language"));
                var account = Row("dbo.account", "name", "Our Company", "country_id", country, "currency_id", currency, "our_company_c", true);
                Row("dbo.settings", "account_id_our_company", account, "vat_id_default", Row("dbo.vat", "name", "VAT 0"), "pack_prefix_separator", "-", "price_basis_id_default", 3094);
                settings = account;
            }
            // Reuses the existing settings' company, or the one just made.
            ourCompany = (int)settings;
            // A new supplier with a unique name, using the lowest country and currency ids, which
            // exist once setup has run.
            return Row("dbo.account", "name", "Supplier " + Guid.NewGuid().ToString("N").Substring(0, 8), "country_id", (int)Db.Scalar("select min(id) from dbo.country"),
                "currency_id", (int)Db.Scalar("select min(id) from dbo.currency"), "supplier", true);
        }

        static int SaveWaybill(Browser b, int supplier, int our, string number = "")
        {
            // A new waybill (id 0) dated 2026-12-01, with one empty product group whose only
            // product is flagged deleted.
            var r = b.Post("InboundWaybill/AjaxSave", "item.id", "0", "item.number", number, "item.sentdate", "2026-12-01", "item.account_id_from", supplier.ToString(), "item.account_id_to", our.ToString(),
                "partial_products.groups[0].id", "0", "partial_products.groups[0].products[0].deleted", "true");
            var body = Browser.Body(r);
            // The reply must be JSON that starts with the id.
            Assert.StartsWith("{\"id\":", body);
            // For a reply {"id":123}, Substring(6) gives 123} and TrimEnd gives 123.
            return int.Parse(body.Substring(6).TrimEnd('}'));
        }

        [Fact]
        public void E17_inbound_waybill_saves_and_prints()
        {
            var b = AccessTests.LoggedOn(out _);
            var supplier = Supplier(out var our);
            var id = SaveWaybill(b, supplier, our);
            Assert.Equal(supplier, (int)Db.Scalar("select account_id_from from dbo.purchase_waybill where id=@p0", id));
            // A waybill without packs prints only this message.
            Assert.Equal("No packs specified.", Browser.Body(b.Get("InboundWaybill/Print/" + id)));
        }
            [Fact]
        public void E18_purchase_invoice_takes_the_waybill_is_locked_paid_and_exported()
        {
            var b = AccessTests.LoggedOn(out _);
            var supplier = Supplier(out var our);
            var waybill = SaveWaybill(b, supplier, our);
            // Gives the lowest VAT an external accounting code before the invoice uses that VAT.
            Db.Scalar("update dbo.vat set external_accounting_code='b9b25735-6a15-4d4e-8720-25b254ae3d21' where id=(select min(id) from dbo.vat)");
            // Makes sure a non-archived purchase bookkeeping number exists, inserting code 4000 if
            // there is none.
            if (Db.Scalar("select id from dbo.bookkeeping_number where purchase and not archived limit 1") == null)
                Db.Scalar("insert into dbo.bookkeeping_number(number_code, archived, purchase) values ('4000', false, true)");
            var number = "PI" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // New invoice for 100 in the lowest currency and VAT, rate 1, with the waybill as an
            // included candidate; a successful save redirects.
            var r = b.Post("InboundWaybill/PurchaseInvoiceSave", "item.id", "0", "item.number", number, "item.sentdate", "2026-12-02", "item.due", "2026-12-20", "item.account_id", supplier.ToString(),
                "item.currency_id", Db.Scalar("select min(id) from dbo.currency").ToString(), "item.vat_id", Db.Scalar("select min(id) from dbo.vat").ToString(), "item.total", "100", "item.rate", "1",
                "item.representor_id", "1", "candidates[0].id", waybill.ToString(), "candidates[0].include", "true");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            var invoice = (int)Db.Scalar("select id from dbo.purchase_invoice where number=@p0", number);
            // Saving the invoice is expected to link the waybill to it.
            Assert.Equal(invoice, (int)Db.Scalar("select purchase_invoice_id from dbo.purchase_waybill where id=@p0", waybill));

            b.Get("InboundWaybill/PurchaseInvoiceLock/" + invoice);
            // After the lock call the locked column holds a timestamp.
            Assert.NotNull(Db.Scalar("select locked from dbo.purchase_invoice where id=@p0", invoice) as DateTime?);

            // One payment of 100, the whole invoice total, allocated to the selected invoice.
            b.Post("InboundWaybill/PaymentSave", "id", "0", "number", "PAY", "sentdate", "2026-12-05", "total", "100", "account_id", supplier.ToString(),
                "purchase_invoice[0].id", invoice.ToString(), "purchase_invoice[0].selected", "true", "purchase_invoice[0].total", "100");
            Assert.Equal(100m, (decimal)Db.Scalar("select total from dbo.purchase_invoice_payment where purchase_invoice_id=@p0", invoice));

            // The JSON export is expected to carry the invoice number as BillNo and the
            // bookkeeping code 4000.
            var json = Browser.Body(b.Get("InboundWaybill/PurchaseInvoiceJSON/" + invoice));
            Assert.Contains("\"BillNo\":\"" + number + "\"", json);
            Assert.Contains("\"Code\":\"4000\"", json);
        }
            [Fact]
        public void E21_diameter_range_system_saves_with_its_rule_and_scanner_registers()
        {
            var b = AccessTests.LoggedOn(out _);
            var article = Row("dbo.article", "name", "Log " + Guid.NewGuid().ToString("N").Substring(0, 8), "type_id", 5101);
            // One range and one rule for 10-20; the rule's round_range_id -1 matches the new
            // range's id -1, which ties them together within the one post.
            var r = b.PostJson("RoundLogs/RangeSave", "{\"data\":{\"main\":{\"id\":0,\"name\":\"R\",\"name_short\":\"R\",\"article_id\":" + article + ",\"archived\":false},"
                + "\"ranges\":[{\"id\":-1,\"name\":\"Small\",\"range_group\":\"A\",\"sort_nr\":1,\"archived\":false,\"reject\":false}],"
                + "\"rules\":[{\"id\":0,\"priority_number\":1,\"diameter_min\":10,\"diameter_max\":20,\"round_range_id\":-1,\"archived\":false}]}}");
            // Finds the saved system by its article, which is new for this test.
            var system = (int)Db.Scalar("select id from dbo.round_range_system where article_id=@p0", article);
            var data = Browser.Body(b.Get("RoundLogs/RangeData/" + system));
            Assert.Contains("\"name\":\"Small\"", data);
            Assert.Contains("\"diameter_max\":20", data);

            b.Get("RoundLogs/RegScanner/SC7");
            // Registering a scanner stores its id in the woodpecker_scanner_id cookie for the
            // site's base URL.
            Assert.Equal("SC7", b.Cookies.GetCookies(new Uri(SiteFixture.BaseUrl))["woodpecker_scanner_id"].Value);
        }

        [Fact]
        public void E22_roundwood_api_lists_waybills_to_measure()
        {
            var b = AccessTests.LoggedOn(out _);
            // Asks for JSON on this browser's client, which affects every later request made with
            // it.
            b.Http.DefaultRequestHeaders.Accept.ParseAdd("application/json");
            var r = b.Get("API2/Roundwood/WaybillList");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.StartsWith("{\"waybills\":[", Browser.Body(r));
        }
            [Fact]
        public void F26_period_closure_saves_and_calculates()
        {
            var b = AccessTests.LoggedOn(out _);
            // The end date is 2020-01-01 plus 0 to 2999 days, so separate runs seldom pick the
            // same date.
            var end = new DateTime(2020, 1, 1).AddDays(new Random().Next(3000)).ToString("yyyy-MM-dd");
            var saved = Browser.Body(b.Post("Stock/PeriodClosureSave", "id", "0", "end_date", end));
            // Split on '"' takes the fourth piece, which is the second quoted string: for
            // {"id":"57",...} that is 57.
            var id = saved.Split('"')[3];
            var r = Browser.Body(b.Post("Stock/CalculateThisPeriod", "id", id, "close", "false"));
            // The calculation is expected to echo the closure id unquoted in main and to report no
            // error.
            Assert.Contains("\"main\":{\"id\":" + id + ",", r);
            Assert.Contains("\"error\":false", r);
        }
    }
}
