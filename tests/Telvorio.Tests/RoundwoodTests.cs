/*
 * Integration tests for roundwood: tablet-created purchase waybills, fine measurement of a load by
 * diameter range, the measurement CSV, log counts, and PDF reports. Tablet logs on, selects a new
 * bench of our company, and makes a supplier and a 4 m log article. Load then creates the waybill
 * through the tablet endpoint, using the static Supplier and Article fields, so Tablet(out
 * Supplier, out Article) must run first. RangeSystem saves a range system that covers all
 * diameters, which the measurement save needs. Later steps in E20 build on the measured load to
 * reach the invoice print.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>E19 roundwood fine measurement, E20 measurement documents and CSV, E23 tablet roundwood purchase waybill.</summary>
    [Collection("site")]
    public class RoundwoodTests
    {
        static string Uniq(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Inserts a row: the given columns, and for the other required ones false / now / 0 / a name.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        /// <summary>
        /// An account in the lowest country and currency, named as given.
        /// </summary>
        static int Account(string name) => Row("account", "country_id", Db.Scalar("select min(id) from dbo.country"), "currency_id", Db.Scalar("select min(id) from dbo.currency"), "name", name);

        /// <summary>A logged-on tablet with a bench of our company chosen, a supplier and a roundwood article of 4 m.</summary>
        static Browser Tablet(out int supplier, out int article)
        {
            var b = AccessTests.LoggedOn(out _);
            // Reads our company from the existing settings row, which must exist for the cast to
            // succeed.
            var our = (int)Db.Scalar("select account_id_our_company from dbo.settings limit 1");
            // A new yard location and bench owned by our company.
            var bench = Row("processing_bench", "location_id", Row("location", "account_id", our, "name", Uniq("yard")), "name", Uniq("bench"));
            // The bench is chosen on the tablet; redirect_url makes the reply a redirect.
            Assert.Equal(HttpStatusCode.Found, b.Get("TabletProcessing/SetBench/" + bench + "?redirect_url=/").StatusCode);
            supplier = Account(Uniq("Forest "));
            // A log article of type 5101 with length 4000, on a new species with bole shape 5603.
            article = Row("article", "name", Uniq("Log"), "type_id", 5101, "length", 4000, "species_id", Row("species", "name", Uniq("Pine "), "bole_shape_id", 5603));
            return b;
        }

        static Newtonsoft.Json.Linq.JObject Create(Browser b, int supplier, int article, string numberSeller)
        {
            // Creates the waybill for one article and returns the parsed JSON reply, whose Data
            // holds the new ids.
            var r = b.Post("TabletWaybill/CreateRoundwoodPurchaseWaybill", "accountIdSupplier", supplier.ToString(), "articleIds[0]", article.ToString(), "numberSeller", numberSeller);
            return Newtonsoft.Json.Linq.JObject.Parse(Browser.Body(r));
        }

        /// <summary>A roundwood purchase waybill made on the tablet; its load's id.</summary>
        static int Load(Browser b, out int waybill)
        {
            // Uses the static Supplier and Article set by the calling test's Tablet call, with a
            // unique seller number.
            var j = Create(b, Supplier, Article, Uniq("S"));
            waybill = (int)j["Data"]["purchaseWaybillId"];
            // The waybill comes back through out; the method returns the load's id.
            return (int)j["Data"]["loadMoveId"];
        }
        static int Supplier, Article;

        /// <summary>A stock range system of the article, saved as on its form: one range for all diameters.</summary>
        static int RangeSystem(Browser b, int article)
        {
            // One range "All" covering diameters 0-1000 so that any measured log falls into it;
            // its rule points at it through the shared id -1.
            b.PostJson("RoundLogs/RangeSave", "{\"data\":{\"main\":{\"id\":0,\"name\":\"R\",\"name_short\":\"R\",\"article_id\":" + article + ",\"archived\":false},"
                + "\"ranges\":[{\"id\":-1,\"name\":\"All\",\"range_group\":\"A\",\"sort_nr\":1,\"archived\":false,\"reject\":false}],"
                + "\"rules\":[{\"id\":0,\"priority_number\":1,\"diameter_min\":0,\"diameter_max\":1000,\"round_range_id\":-1,\"archived\":false}]}}");
            // One system per article is expected, since each article is new.
            return (int)Db.Scalar("select id from dbo.round_range_system where article_id=@p0", article);
        }

        [Fact]
        public void E19_fine_measurement_saves_logs_into_the_load_and_closes_to_its_waybill()
        {
            var b = Tablet(out Supplier, out Article);
            var load = Load(b, out var waybill);
            // One log: narrow diameter 300, wide 310, measured length 4100, nominal 4000, with
            // prices calculated automatically.
            var r = b.Post("RoundLogs/FineMeasureByRangeSave", "mload.id", load.ToString(), "mload.price_autocalc", "true", "mload.round_range_system_id_stock", RangeSystem(b, Article).ToString(),
                "log_data[0].id", "0", "log_data[0].sort_nr", "1", "log_data[0].diameter_narrow", "300", "log_data[0].diameter_wide", "310", "log_data[0].length_measured", "4100", "log_data[0].length_nominal", "4000");
            var j = Newtonsoft.Json.Linq.JObject.Parse(Browser.Body(r));
            Assert.True((bool)j["Success"], j.ToString());
            var data = Newtonsoft.Json.Linq.JObject.Parse(Browser.Body(b.Get("RoundLogs/FineMeasureByRangeData/" + load)));
            // Reading the load back should give exactly one log with narrow diameter 300, and one
            // row in round_range_log.
            Assert.Equal(300, (int)data["logs"].Single()["diameter_narrow"]);
            Assert.Equal(1L, (long)Db.Scalar("select count(*) from dbo.round_range_log where load_move_id=@p0", load));
            // Closing the measurement redirects to the form of the load's waybill.
            var close = b.Get("RoundLogs/FineMeasureClose/" + load);
            Assert.Equal(HttpStatusCode.Found, close.StatusCode);
            Assert.EndsWith("InboundWaybill/Form/" + waybill, close.Headers.Location.ToString());
        }

        [Fact]
        public void E20_measurement_csv_lists_the_logs_and_the_report_prints()
        {
            var b = Tablet(out Supplier, out Article);
            var load = Load(b, out var waybill);
            // Saves one log of diameter 250 and length 4000 into the load.
            b.Post("RoundLogs/FineMeasureByRangeSave", "mload.id", load.ToString(), "mload.round_range_system_id_stock", RangeSystem(b, Article).ToString(), "log_data[0].id", "0", "log_data[0].diameter_narrow", "250", "log_data[0].length_measured", "4000");
            var csv = Browser.Body(b.Get("InboundWaybill/RoundwoodCsvDownload/" + waybill));
            // The CSV should carry the load id and the 250 diameter as comma-separated fields.
            Assert.Contains("," + load + ",", csv);
            Assert.Contains(",250,", csv);
            // With no FTP connection set up, the upload reports that.
            Assert.Contains("No FTP connection", Browser.Body(b.Get("InboundWaybill/RoundwoodCsvUpload/" + waybill)));

            // without scanners the report counts logs by diameter
            var counted = b.Post("RoundLogs/ChangeLogsCount", "doc_type", "PURCHASE_WAYBILL", "length", "4000", "diameter", "26", "amount", "5", "article_id", Article.ToString(), "stock_id", "0", "doc_id", waybill.ToString(), "load_id", load.ToString());
            Assert.Equal(HttpStatusCode.OK, counted.StatusCode);
            // Five logs of diameter 26 on length 4000 should set the diameter counter to 5.
            Assert.Equal(5, (int)Db.Scalar("select counter from dbo.round_diameter where load_move_id=@p0 and diameter=26", load));
            Db.Scalar("update dbo.load_move set price=50, round_price_d1=50 where id=@p0", load); // the price entered on the waybill
            // Writes a minimal report template into the template folder, whose detail section
            // prints the article name.
            Directory.CreateDirectory(Templates);
            File.WriteAllText(Templates + "RoundwoodMeasurement3.trdx", "<Report Name='M'><Items><DetailSection><Items><TextBox Value='=Fields.article_name' /></Items></DetailSection></Items></Report>");
            var pdf = b.Get("InboundWaybill/PrintRoundwoodMeasurement/" + waybill + "?format=pdf");
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType.ToLower());
            // The PDF bytes read as ASCII are expected to contain the article name printed by the
            // template.
            Assert.Contains((string)Db.Scalar("select name from dbo.article where id=@p0", Article), Encoding.ASCII.GetString(pdf.Content.ReadAsByteArrayAsync().Result));

            // the purchase instrument (invoice) of the waybill: its data and its measurement summary
            var instrument = Row("purchase_invoice", "account_id", Supplier, "number", Uniq("PI"), "sentdate", DateTime.Today, "currency_id", Db.Scalar("select min(id) from dbo.currency"), "vat_id", Db.Scalar("select min(id) from dbo.vat"));
            Db.Scalar("update dbo.purchase_waybill set purchase_invoice_id=@p0 where id=@p1", instrument, waybill);
            Assert.Contains("Woodpecker: Can&#39;t print purchase instrument", Browser.Body(b.Get("InboundWaybill/PrintInstrumentData/" + instrument))); // the load is not measured yet
            // Marks the load's measurement as done for the waybill; this answers with a redirect.
            Assert.Equal(HttpStatusCode.Found, b.Get("RoundLogs/FineMeasureDone/" + waybill + "?done_load_id=" + load + "&doc_type=PURCHASE_WAYBILL&tablet=true").StatusCode);
            // Copies the waybill's computed total into the invoice total before the invoice is
            // printed again.
            Db.Scalar("update dbo.purchase_invoice set total=(select total_value_c from dbo.purchase_waybill where id=@p1) where id=@p0", instrument, waybill); // as the invoice form caches it
            var data = Browser.Body(b.Get("InboundWaybill/PrintInstrumentData/" + instrument));
            // Once the load is done, the print data is JSON starting with Rows.
            Assert.StartsWith("{\"Rows\":[", data);
            pdf = b.Get("InboundWaybill/PrintRoundwoodMeasurementSummary/" + instrument + "?format=pdf");
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType.ToLower());
        }
        /// <summary>
        /// Folder that E20 writes the RoundwoodMeasurement3.trdx template into.
        /// </summary>
        static readonly string Templates = "/var/tmp/telvorio/local/pdf_templates/";

        [Fact]
        public void E23_tablet_creates_a_roundwood_purchase_waybill_with_a_load_per_article()
        {
            var b = Tablet(out var supplier, out var article);
            // The tablet waybill page must open before the create call.
            Assert.Equal(HttpStatusCode.OK, b.Get("Tablet/RoundwoodPurchaseWaybill").StatusCode);
            var seller = Uniq("S");
            var j = Create(b, supplier, article, seller);
            Assert.True((bool)j["Success"], j.ToString());
            var waybill = (int)j["Data"]["purchaseWaybillId"];
            // The waybill must come from the supplier and carry the seller number sent.
            Assert.Equal(supplier, (int)Db.Scalar("select account_id_from from dbo.purchase_waybill where id=@p0 and number_seller=@p1", waybill, seller));
            // Its load must be for the article, with the article's length 4000.
            Assert.Equal(4000, (int)Db.Scalar("select length from dbo.load_move where id=@p0 and purchase_waybill_id=@p1 and article_id=@p2", (int)j["Data"]["loadMoveId"], waybill, article));
        }
    }
}
