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
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 10);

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
                values.Add(c[1] == "boolean" ? false : c[1].Contains("timestamp") || c[1] == "date" ? DateTime.Now : c[1].Contains("char") || c[1] == "text" ? (object)"x" : c[1] == "numeric" ? 0m : (object)0);
            }
            var sql = $"insert into {table}({string.Join(",", names.Select(n => "\"" + n + "\""))}) values ({string.Join(",", names.Select((n, i) => "@p" + i))}) returning id";
            return (int)Db.Scalar(sql, values.ToArray());
        }

        static int Bench(Browser b)
        {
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
            r = b.Get("TabletProcessing/ProductionPlanning?days=3&bench_id=" + bench);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("Production planning, 3 days", Browser.Body(r));
        }
    }
}
