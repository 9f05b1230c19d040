/*
 * Exercises specifications, load plans, shipments and the tablet waybill check against the running
 * site, seeding rows with Db.Row and reading results back with Db.Scalar. NewSpec makes sure a
 * non-archived invoice type exists, saves a specification through the AJAX endpoint and returns
 * the id from the "ic" field. Later steps use that same id as a dbo.invoice row, as H54 does when
 * it sets shipment_id. U supplies random suffixes so that names don't collide across runs, and
 * each test logs on with its own Browser.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>H49 specification and load plan, H54 shipments, H46 tablet waybill check.</summary>
    [Collection("site")]
    public class ShippingTests
    {
        /// <summary>
        /// First ten hex digits of a new Guid, used as a suffix so that names stay unique across
        /// runs.
        /// </summary>
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>A row of a table: the given columns, every other required column gets a plain value of its type.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        /// <summary>
        /// A customer account in country 1 with a unique name.
        /// </summary>
        static int Account() => Row("dbo.account", "name", "a" + U(), "country_id", 1, "isactive", true, "customer", true);

        /// <summary>Saves a new specification through Specification/AjaxSave; returns its id.</summary>
        static int NewSpec(Browser b, int account, string comment)
        {
            // Adds an invoice type only if no non-archived one exists, because saving a
            // specification needs one.
            Db.Scalar(@"insert into dbo.invoice_type(name, archived, transaction_type_id, default_type, no_vat, description)
                select 'Invoice', false, 4041, true, false, 'Invoice' where not exists (select 1 from dbo.invoice_type where not archived)");
            var r = b.Post("Specification/AjaxSave", "item.id", "0", "item.spec_date", "2026-12-01", "item.account_id", account.ToString(), "item.account_id_from", "1",
                "item.account_id_to", account.ToString(), "item.account_id_issuer", "1", "item.currency_id", "1", "item.export_id", "1018", "item.spec_comment", comment);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // The new id comes back in the "ic" field, not "id"; later steps also treat it as a
            // dbo.invoice id.
            return int.Parse(Regex.Match(Browser.Body(r), "\"ic\":(\\d+)").Groups[1].Value);
        }

        [Fact]
        public void H49_specification_saved_by_ajax_and_form_and_load_plan_kept_per_port()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("Add New", Browser.Body(b.Get("Specification/Index")));
            var account = Account();
            var comment = "sp" + U();
            var id = NewSpec(b, account, comment);
            // The form save adds number 7 and appends "x" to the comment; the redirect location
            // must end with this specification's form.
            var r = b.Post("Specification/Save", "item.id", id.ToString(), "item.number", "7", "item.spec_date", "2026-12-01", "item.account_id", account.ToString(),
                "item.account_id_from", "1", "item.account_id_to", account.ToString(), "item.account_id_issuer", "1", "item.currency_id", "1", "item.export_id", "1018", "item.spec_comment", comment + "x");
            Assert.EndsWith("/Specification/Form/" + id, r.Headers.Location.ToString());
            Assert.Contains(comment + "x", Browser.Body(b.Get("Specification/Form/" + id)));

            // A second account acts as the port; the contract names it in account_id_port and
            // carries one goods row of length 4200.
            var port = Account();
            var contract = Row("dbo.contract", "account_id", account, "account_id_supplier", 1, "currency_id", 1, "account_id_port", port);
            var goods = Row("dbo.contract_goods", "contract_id", contract, "row_number", 1, "length", 4200, "ppp", 120);
            Assert.Contains("name=\"Rows[0].contract_goods_id\" type=\"hidden\" value=\"" + goods + "\"", Browser.Body(b.Get("Specification/Plan/" + goods)));
            // Saves one plan row of 3 packs for this port and these goods; row id 0 marks a row
            // that isn't stored yet.
            r = b.Post("Specification/PlanSave", "Port.id", port.ToString(), "GoodsId", goods.ToString(), "Rows[0].id", "0", "Rows[0].contract_goods_id", goods.ToString(),
                "Rows[0].length", "4200", "Rows[0].packs", "3", "Rows[0].ppp", "120");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            Assert.Equal(3, (int)Db.Scalar("select packs from dbo.specification_plan where account_id_port = @p0 and contract_goods_id = @p1", port, goods));
            // Posting "clear" with GoodsId 0 removes every plan row of the port; count(*) comes
            // back as a long.
            b.Post("Specification/PlanSave", "Port.id", port.ToString(), "GoodsId", "0", "clear", "Clear");
            Assert.Equal(0L, (long)Db.Scalar("select count(*) from dbo.specification_plan where account_id_port = @p0", port));
        }

        [Fact]
        public void H54_shipment_report_lists_its_specifications_and_prints()
        {
            var b = AccessTests.LoggedOn(out _);
            var name = "sh" + U();
            // The shipment is found afterwards by its unique name, because the redirect isn't read
            // for an id.
            var r = b.Post("Generated/ShipmentSave", "item.id", "0", "item.name", name, "item.week", "12", "item.year", "2026", "item.startdate", "2026-12-01");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            var shipment = (int)Db.Scalar("select id from dbo.shipment where name = @p0", name);
            var spec = NewSpec(b, Account(), "ship");
            // Links the specification to the shipment by setting shipment_id on its dbo.invoice
            // row.
            Db.Scalar("update dbo.invoice set shipment_id = @p0 where id = @p1", shipment, spec);

            // Report, planning and list all show the name with the week appended, as in "name week
            // 12".
            Assert.Contains("Shipment Report " + name + " week 12", Browser.Body(b.Get("Shipment/Report/" + shipment)));
            Assert.Contains(name, Browser.Body(b.Get("Shipment/Planning?wt_f_shipment_id=" + shipment)));
            var body = Browser.Body(b.Get("Shipment/GetReportList/" + shipment));
            Assert.Contains("\"id\":" + spec + ",", body);
            Assert.Contains("\"ship_name\":\"" + name + " week 12\"", body);
            // The CSV format of the same list has a TOTAL row.
            Assert.Contains("TOTAL;", Browser.Body(b.Get("Shipment/GetReportList/" + shipment + "?format=CSV")));

            var form = new MultipartFormDataContent();
            // A minimal template whose single text box shows Fields.ship_name, uploaded as
            // ShipmentReport.trdx; the print below uses it, so the shipment name should appear in
            // the output.
            form.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("<Report Name='Ship'><Items><DetailSection><Items><TextBox Value='=Fields.ship_name' /></Items></DetailSection></Items></Report>")), "file", "ShipmentReport.trdx");
            Assert.Equal(HttpStatusCode.Found, b.Http.PostAsync("Home/UploadTemplate?templateName=ShipmentReport.trdx&isArticle=false", form).Result.StatusCode);
            var pdf = b.Get("Shipment/ReportPrint/" + shipment);
            Assert.Equal(HttpStatusCode.OK, pdf.StatusCode);
            // Searches the raw PDF bytes, read as ASCII, for the shipment name.
            Assert.Contains(name, Encoding.ASCII.GetString(pdf.Content.ReadAsByteArrayAsync().Result));
        }

        [Fact]
        public void H46_tablet_reads_the_waybill_header_and_marks_it_finished_once()
        {
            var b = AccessTests.LoggedOn(out _);
            var bench = Row("dbo.processing_bench", "name", "b" + U(), "location_id", Row("dbo.location", "account_id", 1, "name", "l" + U()));
            // Selects the new bench for this browser before any tablet call.
            b.Get("TabletProcessing/SetBench/" + bench + "?redirect_url=/");
            var comment = "wb" + U();
            var r = b.Post("Waybill/AjaxSave", "id", "0", "sentdate", "2026-12-01", "account_id_from", "1", "account_id_to", Account().ToString(), "account_id_issuer", "1", "comment", comment);
            var wb = int.Parse(Regex.Match(Browser.Body(r), "\"id\":(\\d+)").Groups[1].Value);

            var header = Browser.Body(b.Get("TabletWaybill/GetHeaderModel?waybillId=" + wb));
            Assert.Contains("\"waybillComment\":\"" + comment + "\"", header);
            // A waybill without packs gives an empty JSON array.
            Assert.Equal("[]", Browser.Body(b.Get("TabletWaybill/GetPacks?waybillId=" + wb)));

            Assert.Contains("Done", Browser.Body(b.Post("TabletWaybill/MarkWaybillFinished", "waybillId", wb.ToString())));
            var finished = (DateTime)Db.Scalar("select finished from dbo.waybill where id = @p0", wb);
            // A second finish call must leave the first finished time untouched.
            b.Post("TabletWaybill/MarkWaybillFinished", "waybillId", wb.ToString());
            Assert.Equal(finished, (DateTime)Db.Scalar("select finished from dbo.waybill where id = @p0", wb));
        }
    }
}
