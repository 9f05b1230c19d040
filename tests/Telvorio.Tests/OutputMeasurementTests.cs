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
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>A row of a table: the given columns, every other required column gets a plain value of its type.</summary>
        static int Row(string table, params object[] nameValues)
        {
            var parts = table.Split('.');
            var required = ((string)Db.Scalar("select string_agg(column_name || ':' || data_type, ',') from information_schema.columns where table_schema = @p0 and table_name = @p1 and is_nullable = 'NO' and column_default is null and is_identity = 'NO'", parts[0], parts[1]) ?? "").Split(',').Where(c => c != "");
            var names = Enumerable.Range(0, nameValues.Length / 2).Select(i => (string)nameValues[2 * i]).ToList();
            var values = Enumerable.Range(0, nameValues.Length / 2).Select(i => nameValues[2 * i + 1]).ToList();
            foreach (var c in required.Select(c => c.Split(':')).Where(c => !names.Contains(c[0])))
            {
                names.Add(c[0]);
                values.Add(c[1] == "boolean" ? false : c[1].Contains("timestamp") || c[1] == "date" ? DateTime.Now : c[1].Contains("char") || c[1] == "text" ? (object)("x" + U()) : c[1] == "numeric" ? 0m : (object)0);
            }
            var sql = $"insert into {table}({string.Join(",", names.Select(n => "\"" + n + "\""))}) values ({string.Join(",", names.Select((n, i) => "@p" + i))}) returning id";
            return Convert.ToInt32(Db.Scalar(sql, values.ToArray()));
        }

        static JToken Json(HttpResponseMessage r)
        {
            var body = Browser.Body(r);
            Assert.True(r.StatusCode == HttpStatusCode.OK, Regex.Replace(Regex.Replace(body, "(?s)<style.*?</style>", ""), "<[^>]+>", ""));
            return JToken.Parse(body);
        }

        static int Account() => Row("dbo.account", "name", "A" + U(), "country_id", Db.Scalar("select min(id) from dbo.country"), "wr_creator", 1, "wr_modifier", 1);

        static Browser Trader()
        {
            var profile = Row("quaberio.wr_user_profile", "name", "Trader " + U(), "allow_by_default", true);
            Row("dbo.user_options", "user_profile_id", profile, "sales_prices", true);
            var b = new Browser();
            Assert.Equal(HttpStatusCode.Found, b.Post("Access/LogOn", "UserName", Db.NewUser("secret1", profile), "Password", "secret1", "RememberMe", "false").StatusCode);
            return b;
        }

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
            var r = Json(b.PostJson("DeliveryFromContract/Generate", "{\"contractId\":" + c["main"]["id"] + ",\"invoiceTypeId\":" + type + ",\"sellerWaybillNr\":\"S" + U() + "\",\"deliveries\":[{\"deliveryId\":" + delivery + ",\"lengths\":[{\"packs\":2,\"ppp\":50,\"length\":3000}]}]}"));
            Assert.Equal(2L, Db.Scalar("select count(*) from dbo.product where contract_delivery_id = @p0 and invoice_id = @p1", delivery, (int)r["id"]));
        }
    }
}
