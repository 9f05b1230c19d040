/*
 * Tests tablet production output, quality measurements and direct delivery generation against the
 * site, building data with Row given only the columns a test needs. Step chains a new account,
 * location, bench, contract, work, team and step, so each test has production data of its own.
 * SaveContract posts a one-row contract with one delivery and returns the saved JSON. Trader logs
 * on a user whose profile allows sales prices. Json requires status 200 before it parses, and on
 * failure it shows the page's text.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>G39 tablet output packs, G40 tablet production report and planning, G41 quality measurements, D16 direct delivery.</summary>
    [Collection("site")]
    public class OutputMeasurementTests
    {
        /// <summary>
        /// Eight hex digits of a new GUID.
        /// </summary>
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>A row of a table: the given columns, every other required column gets a plain value of its type.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        static JToken Json(HttpResponseMessage r)
        {
            var body = Browser.Body(r);
            // The failure message is the body with style blocks removed ((?s) lets . cross lines)
            // and all tags stripped, so an error page reads as text.
            Assert.True(r.StatusCode == HttpStatusCode.OK, Regex.Replace(Regex.Replace(body, "(?s)<style.*?</style>", ""), "<[^>]+>", ""));
            return JToken.Parse(body);
        }

        static int Account() => Row("dbo.account", "name", "A" + U(), "country_id", Db.Scalar("select min(id) from dbo.country"), "wr_creator", 1, "wr_modifier", 1);

        static Browser Trader()
        {
            // The profile is allowed by default, and its user options turn sales prices on.
            var profile = Row("quaberio.wr_user_profile", "name", "Trader " + U(), "allow_by_default", true);
            Row("dbo.user_options", "user_profile_id", profile, "sales_prices", true);
            var b = new Browser();
            // A successful logon answers 302 Found, and the returned browser keeps that session.
            Assert.Equal(HttpStatusCode.Found, b.Post("Access/LogOn", "UserName", Db.NewUser("secret1", profile), "Password", "secret1", "RememberMe", "false").StatusCode);
            return b;
        }

        /// <summary>
        /// One row of a new species and grade, 22 by 100 with lengths up to 3000, and one delivery
        /// of volume 10 in 2 packs at price 200. The answer is parsed and read below for main.id
        /// and the delivery's id.
        /// </summary>
        static JToken SaveContract(Browser b, int buyer, int supplier) => Json(b.PostJson("Contract/Save",
            "{\"main\":{\"id\":0,\"account_id\":" + buyer + ",\"account_id_supplier\":" + supplier + ",\"currency_id\":" + Db.Scalar("select min(id) from dbo.currency") + ",\"sentdate\":\"2026-12-01\",\"order_number\":\"PO-" + U() + "\"},"
            + "\"rows\":[{\"id\":0,\"species_id\":" + Row("dbo.species", "name", "Sp" + U()) + ",\"grade_id\":" + Row("dbo.grade", "name", "Gr" + U()) + ",\"Sizes\":{\"h\":22,\"w\":100},\"Lengths\":{\"Max\":3000,\"Exact\":[]},\"ppp\":100,\"price_basis_id\":3094,\"price_basis_id_seller\":3094,\"treatmentData\":{\"ht5630\":false},"
            + "\"deliveries\":[{\"id\":0,\"Quantities\":{\"start\":10},\"volume\":10,\"packs\":2,\"price\":200,\"due\":\"2026-12-20\",\"by_length\":[]}]}],\"expenses\":[],\"custom\":{\"linked_from_id\":0}}"));

        [Fact]
        public void D16_generate_makes_the_packs_waybill_and_invoice_of_a_delivery()
        {
            var b = Trader();
            var c = SaveContract(b, Account(), Account());
            var delivery = (int)c["rows"][0]["deliveries"][0]["id"];
            var type = Row("dbo.invoice_type", "name", "T" + U(), "invoice_prefix", "D");
            // Generates 2 packs of 50 pieces at length 3000 for the delivery. The answer's id is
            // the invoice that the packs are checked against.
            var r = Json(b.PostJson("DeliveryFromContract/Generate", "{\"contractId\":" + c["main"]["id"] + ",\"invoiceTypeId\":" + type + ",\"sellerWaybillNr\":\"S" + U() + "\",\"deliveries\":[{\"deliveryId\":" + delivery + ",\"lengths\":[{\"packs\":2,\"ppp\":50,\"length\":3000}]}]}"));
            Assert.Equal(2L, Db.Scalar("select count(*) from dbo.product where contract_delivery_id = @p0 and invoice_id = @p1", delivery, (int)r["id"]));
        }
            /// <summary>A work of a new bench and contract, with one step of a new team; returns the step id (work id in work).</summary>
        static int Step(out int work, params object[] workColumns)
        {
            var acc = Account();
            // One account owns the location and is both buyer and supplier of the contract.
            // workColumns, such as measurement_batch_id, are appended after these base columns.
            var cols = new object[] { "processing_bench_id", Row("dbo.processing_bench", "location_id", Row("dbo.location", "account_id", acc), "name", "B" + U()), "contract_id", Row("dbo.contract", "account_id", acc, "account_id_supplier", acc, "sentdate", DateTime.Now, "currency_id", Db.Scalar("select min(id) from dbo.currency")), "wr_creator", 1, "wr_modifier", 1 };
            work = Row("dbo.processing_work", cols.Concat(workColumns).ToArray());
            // The step belongs to the work and to a new team, with operator user 1.
            return Row("dbo.processing_step", "processing_work_id", work, "processing_team_id", Row("dbo.processing_team_c", "user_id_operator", 1, "wr_creator", 1), "user_id_operator", 1, "wr_creator", 1);
        }

        [Fact]
        public void G41_measurement_save_adds_a_rule_with_its_dimension_to_the_batch()
        {
            var b = AccessTests.LoggedOn(out _);
            var batch = Row("dbo.measurement_batch", "name", "M" + U());
            // One rule of type 7003, frequency 1, with one dimension of unit %. The form save also
            // renames the batch from its M name to Moisture.
            var r = b.Post("Measurement/Save", "item.id", batch.ToString(), "item.name", "Moisture", "MeasurementRules[0].measurement_batch_id", batch.ToString(), "MeasurementRules[0].type_id", "7003",
                "MeasurementRules[0].frequency", "1", "MeasurementRules[0].dimensions[0].name", "Moisture", "MeasurementRules[0].dimensions[0].unit", "%");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // "Moisture|%" proves both the rename and that the dimension was stored under the
            // batch's rule.
            Assert.Equal("Moisture|%", Db.Scalar("select b.name || '|' || d.unit from dbo.measurement_dimension d join dbo.measurement_rule r on r.id = d.measurement_rule_id join dbo.measurement_batch b on b.id = r.measurement_batch_id where b.id = @p0", batch));
        }

        [Fact]
        public void G41_step_measurement_is_offered_saved_and_offered_again_with_its_value()
        {
            var b = AccessTests.LoggedOn(out _);
            var batch = Row("dbo.measurement_batch", "name", "M" + U());
            var dim = Row("dbo.measurement_dimension", "name", "Moisture", "unit", "%", "measurement_rule_id", Row("dbo.measurement_rule", "measurement_batch_id", batch, "type_id", 7003, "frequency", 1));
            // The work uses the batch, so its step is offered the batch's dimension.
            var step = Step(out var work, "measurement_batch_id", batch);
            var url = "Measurement/LoadMeasurements?work_id=" + work + "&step_id=" + step + "&type_id=7003";
            // Exactly one measurement is offered, named "name (unit)", with no value yet.
            var offered = Json(b.Post(url)).Single();
            Assert.Equal("Moisture (%)", (string)offered["name"]);
            Assert.Null((decimal?)offered["value"]);
            Assert.Equal("Success", Browser.Body(b.PostJson("Measurement/SaveMeasurements", "{\"measurements\":[{\"processing_step_id\":" + step + ",\"measurement_dimension_id\":" + dim + ",\"value\":12.5}]}")));
            var again = Json(b.Post(url)).Single();
            // The same offer now carries the stored 12.5.
            Assert.Equal(12.5m, (decimal)again["value"]);
            // a changed value updates the stored one, an emptied one deletes it
            Browser.Body(b.PostJson("Measurement/SaveMeasurements", "{\"measurements\":[{\"id\":" + again["id"] + ",\"processing_step_id\":" + step + ",\"measurement_dimension_id\":" + dim + ",\"value\":14}]}"));
            Assert.Equal(14m, (decimal)Json(b.Post(url)).Single()["value"]);
            Browser.Body(b.PostJson("Measurement/SaveMeasurements", "{\"measurements\":[{\"id\":" + again["id"] + ",\"processing_step_id\":" + step + ",\"measurement_dimension_id\":" + dim + ",\"value\":null}]}"));
            // Once emptied, no value row is left for the dimension.
            Assert.Equal(0L, Db.Scalar("select count(*) from dbo.measurement_value where measurement_dimension_id = @p0", dim));
        }

        [Fact]
        public void G41_measurement_value_save_stores_a_value_by_hand()
        {
            var b = AccessTests.LoggedOn(out _);
            var dim = Row("dbo.measurement_dimension", "name", "Width", "unit", "mm", "measurement_rule_id", Row("dbo.measurement_rule", "measurement_batch_id", Row("dbo.measurement_batch", "name", "M" + U()), "type_id", 7003, "frequency", 1));
            // The value is stored by hand, with its own creation time and creator, for a step
            // whose work has no batch.
            var step = Step(out _);
            var r = b.Post("Measurement/MeasurementValueSave", "item.id", "0", "item.measurement_dimension_id", dim.ToString(), "item.processing_step_id", step.ToString(), "item.value", "101.5", "item.wr_created", "2026-01-02 10:00", "item.wr_creator", "1");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            Assert.Equal(101.5m, Db.Scalar("select value from dbo.measurement_value where measurement_dimension_id = @p0 and processing_step_id = @p1", dim, step));
            Assert.Contains("101.5", Browser.Body(b.Get(r.Headers.Location.ToString().TrimStart('/')))); // the value's form opens
        }
            [Fact]
        public void G39_generate_outputs_makes_a_pack_of_the_work_with_the_given_pieces()
        {
            var b = AccessTests.LoggedOn(out _);
            b.Get("Setup/Init"); // the choice values (partitions)
            var step = Step(out var work);
            var species = Row("dbo.species", "name", "Sp" + U());
            // The input pack is tied to the work through processing_work_id_in.
            Row("dbo.product", "number1", "IN" + U(), "species_id", species, "account_id_stock", Account(), "processing_work_id_in", work, "height_purchase", 25m, "width_purchase", 110m, "wr_creator", 1, "wr_modifier", 1); // the input pack
            // The tablet's bench becomes the work's own bench.
            b.Get("TabletProcessing/SetBench/" + Db.Scalar("select processing_bench_id from dbo.processing_work where id = @p0", work) + "?redirect_url=/"); // the tablet's bench
            // One output pack at partition 4005: 40 pieces at length 3000, none at 3300, and mark
            // "0".
            var r0 = b.PostJson("TabletProcessing/GenerateOutputs", "{\"model\":{\"work\":{\"id\":" + work + "},\"step_id\":" + step + ",\"processing_partition_id\":4005,"
                + "\"packs\":[{\"height\":22,\"width\":100,\"ppp\":40,\"mark\":\"0\",\"lengths\":[{\"id\":3000,\"pieces\":40},{\"id\":3300,\"pieces\":0}]}]}}");
            var r = Json(r0);
            var pack = (int)r["ids"].Single();
            // A sum of 40 with a maximum length of 3000 shows the zero-piece length added no
            // piece. The pack is made by the step, comes out of the work, has the input's species
            // and no mark.
            Assert.Equal("40|3000|" + step, Db.Scalar("select sum(pp.pieces) || '|' || max(pp.length) || '|' || max(p.processing_step_id_made) from dbo.product p join dbo.product_piece pp on pp.product_id = p.id where p.id = @p0 and p.processing_work_id_out = @p1 and p.mark is null and p.species_id = @p2", pack, work, species));
            // No unused labels with prefix A remain for the work.
            Assert.Equal("0", Browser.Body(b.Get("TabletProcessing/GetUnusedLabelsCount?work_id=" + work + "&bench_id=0&prefix=A")));
        }
    }
}
