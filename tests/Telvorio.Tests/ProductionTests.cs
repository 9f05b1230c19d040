/*
 * Integration tests for pack cards, labels, bookings, certificate credit, forklift logging, the
 * stock API and work orders, run against the running site. The constructor makes sure the settings
 * row exists before every test, because the pack code reads it. Each test creates its own account,
 * species and packs through Row and then calls an endpoint through a logged-on Browser. Results
 * are checked against the response body or read back from the database. Sum adds up numeric JSON
 * fields so that a report total can be compared before and after a pack is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>F28-F33 packs, labels, bookings, certificate credit, forklift, stock API; G34-G41 production.</summary>
    [Collection("site")]
    public class ProductionTests
    {
        static string Uniq(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Inserts a row: the given columns, and for the other required ones false / now / 0 / a name.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        /// <summary>The one row of the program's settings (our company, default VAT), which the pack code reads.</summary>
        static void Settings()
        {
            // Inserts the settings row only when the table is empty. Later tests reuse the first
            // row, whatever it holds.
            if ((long)Db.Scalar("select count(*) from dbo.settings") == 0)
                Row("settings", "account_id_our_company", Account(), "vat_id_default", Row("vat", "tax_percent", 20m), "pack_prefix_separator", "", "product_number_generation_step", 1, "price_basis_id_default", 3094);
        }

        /// <summary>
        /// xUnit creates a new instance for every fact, so this check runs before each test.
        /// </summary>
        public ProductionTests() { Settings(); }

        static int Account() => Row("account", "country_id", Row("country", "language_id", Db.Scalar("select min(id) from quaberio.wr_language")), "name", Uniq("acc"));

        static int Contract(int acc) => Row("contract", "account_id", acc, "account_id_supplier", acc, "sentdate", DateTime.Now, "currency_id", 1);

        static int Bench(int acc) => Row("processing_bench", "location_id", Row("location", "account_id", acc), "name", Uniq("bench"));

        /// <summary>
        /// Extra name/value pairs in more go into the product row after number, species and stock
        /// account.
        /// </summary>
        static int Pack(int account, int species, string number, decimal volume = 1m, params object[] more)
        {
            var cols = new List<object> { "number1", number, "species_id", species, "account_id_stock", account };
            cols.AddRange(more);
            // If the caller does not name a purchase_waybill_id, a new waybill from and to the
            // account is added. Contains searches names and values alike.
            if (!more.Contains("purchase_waybill_id"))
                cols.AddRange(new object[] { "purchase_waybill_id", Row("purchase_waybill", "account_id_from", account, "account_id_to", account, "sentdate", DateTime.Now) });
            var id = Row("product", cols.ToArray());
            // The single piece gets the given volume both as purchase and as sales volume; F31
            // passes 2 here.
            Row("product_piece", "product_id", id, "length", 3000, "pieces", 10, "volume_purchase", volume, "volume_sales", volume);
            return id;
        }

        /// <summary>
        /// Inserts species rows until a row with id 1 exists, then returns 1.
        /// </summary>
        static int Species1()
        {
            while ((long)Db.Scalar("select count(*) from dbo.species where id = 1") == 0) Row("species");
            return 1;
        }

        /// <summary>
        /// Finds every "field":number in the JSON and sums them with the invariant culture, so a
        /// decimal point always parses. Float styles accept signs and exponents; "Vi100":1.5 and
        /// "Vi100":0.2 sum to 1.7.
        /// </summary>
        static decimal Sum(string json, string field) =>
            System.Text.RegularExpressions.Regex.Matches(json, "\"" + field + "\":(-?[0-9.Ee+-]+)").Cast<System.Text.RegularExpressions.Match>()
                .Sum(m => decimal.Parse(m.Groups[1].Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture));

        [Fact]
        public void F31_cert_credit_counts_a_purchased_fsc_sawn_pack_at_085()
        {
            var b = AccessTests.LoggedOn(out _);
            b.Get("Setup/Init"); // the certificate choice values
            // The total is read before the pack is added, so rows from other tests cancel out of
            // the comparison.
            var before = Sum(Browser.Body(b.Get("Cert/GetCertSpeciesMonthList")), "Vi100");
            var acc = Account();
            var waybill = Row("purchase_waybill", "account_id_from", acc, "account_id_to", acc, "sentdate", DateTime.Now);
            // A pack of volume 2 with certificate 4072 on its own waybill.
            Pack(acc, Species1(), Uniq("C"), 2m, "purchase_waybill_id", waybill, "cert_id", 4072);
            var r = b.Get("Cert/GetCertSpeciesMonthList");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // The report total is expected to rise by 1.7, which is the volume 2 counted at 0.85.
            Assert.Equal(before + 1.7m, Sum(Browser.Body(r), "Vi100"));
        }

        [Fact]
        public void F32_forklift_pick_is_logged_with_its_area()
        {
            var b = AccessTests.LoggedOn(out _);
            var fork = Uniq("F");
            // A unique forklift id with latitude 8 and longitude 6 should be accepted with the
            // plain reply OK.
            Assert.Equal("OK", Browser.Body(b.Get("Fork/Pick?id=" + fork + "&latitude=8&longitude=6")));
            // The log line is expected to record those coordinates and the area TERE.
            Assert.Contains("Pick ID:" + fork + " Lat:8 Long:6 Area:TERE", Browser.Body(b.Get("Fork/Log")));
        }

        [Fact]
        public void F28_pack_card_save_stores_mark_and_comment()
        {
            var b = AccessTests.LoggedOn(out _);
            var acc = Account();
            var pack = Pack(acc, Species1(), Uniq("P"), 1m, "purchase_waybill_id", Row("purchase_waybill", "account_id_from", acc, "account_id_to", acc, "sentdate", DateTime.Now));
            // "action" 0 is posted along with the fields; a successful save answers with a
            // redirect.
            var r = b.Post("Product/Save", "item.id", pack.ToString(), "item.mark", "MK-A", "item.comment", "dry", "action", "0");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // Joins mark and comment with '|' in SQL so that one scalar checks both columns.
            Assert.Equal("MK-A|dry", Db.Scalar("select mark || '|' || comment from dbo.product where id = @p0", pack));
        }

        [Fact]
        public void F29_pack_label_data_carries_the_pack_number()
        {
            var b = AccessTests.LoggedOn(out _);
            var number = Uniq("L");
            var pack = Pack(Account(), Species1(), number);
            var r = b.Get("Product/PrintLabelData/" + pack);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains(number, Browser.Body(r));
        }

        [Fact]
        public void F33_prow_availability_lists_a_free_pack_under_its_stock()
        {
            var b = AccessTests.LoggedOn(out _);
            var number = Uniq("W");
            var pack = Pack(Account(), Species1(), number);
            var r = b.Get("API2/Prow/Availability");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains(number, Browser.Body(r));
        }

        [Fact]
        public void F30_booking_save_books_the_pack_and_csv_lists_it()
        {
            var b = AccessTests.LoggedOn(out _);
            var number = Uniq("B");
            var pack = Pack(Account(), Species1(), number);
            // new_products is a JSON array of pack ids, here holding the one pack.
            var r = b.Post("Booking/Save", "item.name", Uniq("bk"), "new_products", "[" + pack + "]", "action", "0");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // The redirect Location names the new booking as Form/<id>; the regex takes that
            // number.
            var id = System.Text.RegularExpressions.Regex.Match(r.Headers.Location.ToString(), "Form/([0-9]+)").Groups[1].Value;
            Assert.Equal(1L, Db.Scalar("select count(*) from dbo.booking_product where booking_id = @p0 and product_id = @p1", int.Parse(id), pack));
            Assert.Contains(number, Browser.Body(b.Get("Booking/CSV/" + id)));
        }

        static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm");

        static int NewWork(Browser b, int acc, int bench)
        {
            var r = b.Post("Work/AjaxSaveWork", "item.id", "0", "item.processing_bench_id", bench.ToString(), "item.contract_id", Contract(acc).ToString(),
                "item.start_time", Now, "item.stock_make", Now, "item.stock_use", Now, "item.comment", "G34");
            var body = Browser.Body(r);
            Assert.True(r.StatusCode == HttpStatusCode.OK, System.Text.RegularExpressions.Regex.Replace(body, "<[^>]+>", ""));
            // Takes the id from "workId":<n> in the JSON reply after the status check passes.
            return int.Parse(System.Text.RegularExpressions.Regex.Match(body, "\"workId\":([0-9]+)").Groups[1].Value);
        }

        [Fact]
        public void G34_work_order_ajax_save_creates_the_work_on_its_bench()
        {
            var b = AccessTests.LoggedOn(out _);
            var acc = Account();
            var bench = Bench(acc);
            var work = NewWork(b, acc, bench);
            // The query matches the comment 'G34' posted by NewWork, so the row must be this
            // test's work on the chosen bench.
            Assert.Equal(bench, Db.Scalar("select processing_bench_id from dbo.processing_work where id = @p0 and comment = 'G34'", work));
        }

        [Fact]
        public void F29_next_label_starts_at_1_and_jumps_past_a_hand_registered_number_to_the_next_hundred()
        {
            var b = AccessTests.LoggedOn(out _);
            var prefix = Uniq("N");
            // A prefix not yet used gives the next label 1.
            Assert.Equal("1", Browser.Body(b.Get("Work/GetNextLabel?prefix=" + prefix)));
            // Registers a pack by hand with number2 1234 under the prefix.
            Pack(Account(), Species1(), prefix, 1m, "number2", 1234L);
            // The next label then goes to the next hundred above 1234, which is 1300.
            Assert.Equal("1300", Browser.Body(b.Get("Work/GetNextLabel?prefix=" + prefix)));
        }
    }
}
