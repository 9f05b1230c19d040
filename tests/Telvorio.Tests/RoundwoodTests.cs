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
        static int Row(string table, params object[] colValues)
        {
            var given = new Dictionary<string, object>();
            for (int i = 0; i < colValues.Length; i += 2) given[(string)colValues[i]] = colValues[i + 1];
            var req = ((string)Db.Scalar("select string_agg(column_name || ':' || data_type, ',') from information_schema.columns where table_schema = 'dbo' and table_name = @p0 and is_nullable = 'NO' and is_identity = 'NO' and column_default is null", table) ?? "")
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var c in req.Select(r => r.Split(':')))
                if (!given.ContainsKey(c[0]))
                    given[c[0]] = c[1] == "boolean" ? false : c[1].StartsWith("timestamp") ? DateTime.Now : c[1] == "character varying" ? (object)Uniq("t") : c[1] == "numeric" ? 0m : (object)0;
            var cols = given.Keys.ToList();
            var sql = "insert into dbo." + table + "(" + string.Join(",", cols.Select(c => "\"" + c + "\"")) + ") values (" + string.Join(",", cols.Select((c, i) => "@p" + i)) + ") returning id";
            return Convert.ToInt32(Db.Scalar(sql, cols.Select(c => given[c]).ToArray()));
        }

        static int Account(string name) => Row("account", "country_id", Db.Scalar("select min(id) from dbo.country"), "currency_id", Db.Scalar("select min(id) from dbo.currency"), "name", name);

        /// <summary>A logged-on tablet with a bench of our company chosen, a supplier and a roundwood article of 4 m.</summary>
        static Browser Tablet(out int supplier, out int article)
        {
            var b = AccessTests.LoggedOn(out _);
            var our = (int)Db.Scalar("select account_id_our_company from dbo.settings limit 1");
            var bench = Row("processing_bench", "location_id", Row("location", "account_id", our, "name", Uniq("yard")), "name", Uniq("bench"));
            Assert.Equal(HttpStatusCode.Found, b.Get("TabletProcessing/SetBench/" + bench + "?redirect_url=/").StatusCode);
            supplier = Account(Uniq("Forest "));
            article = Row("article", "name", Uniq("Pine log "), "type_id", 5101, "length", 4000, "species_id", Row("species", "name", Uniq("Pine ")));
            return b;
        }

        static Newtonsoft.Json.Linq.JObject Create(Browser b, int supplier, int article, string numberSeller)
        {
            var r = b.Post("TabletWaybill/CreateRoundwoodPurchaseWaybill", "accountIdSupplier", supplier.ToString(), "articleIds[0]", article.ToString(), "numberSeller", numberSeller);
            return Newtonsoft.Json.Linq.JObject.Parse(Browser.Body(r));
        }

        [Fact]
        public void E23_tablet_creates_a_roundwood_purchase_waybill_with_a_load_per_article()
        {
            var b = Tablet(out var supplier, out var article);
            Assert.Equal(HttpStatusCode.OK, b.Get("Tablet/RoundwoodPurchaseWaybill").StatusCode);
            var seller = Uniq("S");
            var j = Create(b, supplier, article, seller);
            Assert.True((bool)j["Success"], j.ToString());
            var waybill = (int)j["Data"]["purchaseWaybillId"];
            Assert.Equal(supplier, (int)Db.Scalar("select account_id_from from dbo.purchase_waybill where id=@p0 and number_seller=@p1", waybill, seller));
            Assert.Equal(4000, (int)Db.Scalar("select length from dbo.load_move where id=@p0 and purchase_waybill_id=@p1 and article_id=@p2", (int)j["Data"]["loadMoveId"], waybill, article));
        }
    }
}
