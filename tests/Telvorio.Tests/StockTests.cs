/*
 * Tests stock list edits, stock taking, the timber report and article preload against the running
 * site. Pack seeds a product with one piece row and a purchase waybill of its own, and adds
 * species 1 first if it's missing. Our reads the company account from dbo.settings. OnBench logs
 * on and sets a bench cookie whose location belongs to a fresh stock account. Tests then call the
 * Stock endpoints and check the stored columns with Db.Scalar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>F24 stock list and mass edits, F25 stock taking, F27 timber report, C11 article preload.</summary>
    [Collection("site")]
    public class StockTests
    {
        /// <summary>
        /// The prefix plus eight hex digits of a new Guid.
        /// </summary>
        static string Uniq(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Inserts a row: the given columns, and for the other required ones false / now / 0 / a name.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        /// <summary>A pack of 10 pieces of 3 m in the given stock, bought on a new purchase waybill.</summary>
        static int Pack(int account, string number, params object[] more)
        {
            while ((long)Db.Scalar("select count(*) from dbo.species where id = 1") == 0) Row("species");
            // Species 1 exists by this point; the pack gets its own purchase waybill, with the
            // stock account as both sender and receiver.
            var cols = new List<object> { "number1", number, "species_id", 1, "account_id_stock", account,
                "purchase_waybill_id", Row("purchase_waybill", "account_id_from", account, "account_id_to", account, "sentdate", DateTime.Now) };
            // Extra name, value pairs from the caller, such as "comment", "dry", are added to the
            // product columns.
            cols.AddRange(more);
            var id = Row("product", cols.ToArray());
            // One piece row of 10 pieces of length 3000.
            Row("product_piece", "product_id", id, "length", 3000, "pieces", 10, "volume_purchase", 1m, "volume_sales", 1m);
            return id;
        }

        /// <summary>
        /// Reads the company account from dbo.settings each time it is used.
        /// </summary>
        static int Our => (int)Db.Scalar("select account_id_our_company from dbo.settings limit 1");

        static Browser OnBench(out int stock)
        {
            var b = AccessTests.LoggedOn(out _);
            stock = Row("account", "country_id", (int)Db.Scalar("select min(id) from dbo.country"), "name", Uniq("stock"));
            var bench = Row("processing_bench", "location_id", Row("location", "account_id", stock), "name", Uniq("bench"));
            // Sets the bench cookie directly, without a SetBench request.
            b.Cookies.Add(new Uri(SiteFixture.BaseUrl), new Cookie("bench", bench.ToString()));
            return b;
        }

        [Fact]
        public void F24_stock_list_shows_a_pack_and_mass_edits_mark_reserve_and_group_it()
        {
            var b = AccessTests.LoggedOn(out _);
            var number = Uniq("S");
            var pack = Pack(Our, number);
            Assert.Contains("Generated/GetProduct_stockList", Browser.Body(b.Get("Stock/Products?view_type=4407&exclusive=true")));
            // Paging plus a filter on number equal to the new pack's number, so the pack lands on
            // the first page.
            var list = Browser.Body(b.Post("Generated/GetProduct_stockList", "skip", "0", "take", "10", "page", "1", "pageSize", "10",
                "filter[filters][0][field]", "number", "filter[filters][0][operator]", "eq", "filter[filters][0][value]", number));
            Assert.Contains("\"number\":\"" + number + "\"", list);

            Assert.Equal("Success", Browser.Body(b.Post("Stock/update_mark", "ids", pack.ToString(), "new_value", "MK")));
            Assert.Equal("Success", Browser.Body(b.Post("Stock/Reserve", "ids", pack.ToString(), "reserve", "true")));
            var group = Uniq("g");
            Assert.Equal("1", Browser.Body(b.Post("Stock/update_group", "ids", pack.ToString(), "new_name", group)));
            // Joins mark, reserve flag and group name into one string such as "MK|True|" plus the
            // group, so all three edits are checked in one query.
            Assert.Equal("MK|True|" + group, Db.Scalar("select p.mark || '|' || case when p.bron then 'True' else 'False' end || '|' || g.name from dbo.product p join dbo.product_group g on g.id = p.product_group_id where p.id = @p0", pack));
            Assert.Contains("\"text\":\"" + group + "\"", Browser.Body(b.Post("Stock/get_group_list")));
        }

        [Fact]
        public void F24_comment_is_appended_with_a_bar_unless_replaced()
        {
            var b = AccessTests.LoggedOn(out _);
            var pack = Pack(Our, Uniq("S"), "comment", "dry");
            b.Post("Stock/update_comment", "ids", pack.ToString(), "new_value", "sold", "replace_comment", "false");
            // Without replace, the new text is joined to the old with " | "; with replace, it
            // overwrites the old text.
            Assert.Equal("dry | sold", Db.Scalar("select comment from dbo.product where id = @p0", pack));
            b.Post("Stock/update_comment", "ids", pack.ToString(), "new_value", "new", "replace_comment", "true");
            Assert.Equal("new", Db.Scalar("select comment from dbo.product where id = @p0", pack));
        }

        [Fact]
        public void F25_stock_taking_opens_manual_taking_and_links_documents()
        {
            var b = OnBench(out var stock);
            var number = Uniq("T");
            var pack = Pack(stock, number);
            // Taking answers with a redirect to the manual taking page.
            Assert.EndsWith("Stock/TakingManual", b.Get("Stock/Taking").Headers.Location.ToString());
            // The act id is carried into the redirect to that inbound waybill's form.
            var r = b.Post("Stock/DocLink", "act_id", "5", "pack_id", pack.ToString());
            Assert.EndsWith("InboundWaybill/Form/5", r.Headers.Location.ToString());
        }

        [Fact]
        public void F27_timber_report_shows_the_period()
        {
            var b = AccessTests.LoggedOn(out _);
            // A random month end up to 599 months ahead, so each run likely closes a new period;
            // AddMonths clamps day 31 to the month's last day.
            var end = new DateTime(2030, 1, 31).AddMonths(new Random().Next(600));
            // Splits the body on quotes and takes piece 3, which is the first value when it is a
            // quoted string: {"id":"12"} gives 12.
            var id = Browser.Body(b.Post("Stock/PeriodClosureSave", "id", "0", "end_date", end.ToString("yyyy-MM-dd"))).Split('"')[3];
            var r = b.Get("Stock/TimberReport/" + id + "?finger_jointed=false");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("PeriodText", Browser.Body(r));
        }

        [Fact]
        public void C11_preload_matches_price_bases_by_short_name()
        {
            var b = AccessTests.LoggedOn(out _);
            // Uploads a workbook built from a "name" header and one unique article name.
            var file = new System.Net.Http.ByteArrayContent(ArticleContractTests.Xlsx(new[] { new[] { "name" }, new[] { Uniq("A") } }, new[] { new[] { "name" } }));
            var form = new System.Net.Http.MultipartFormDataContent { { file, "file", "a.xlsx" } };
            var body = Browser.Body(b.Http.PostAsync("Article/PreloadArticles", form).Result);
            Assert.Contains("\"price_basis_id\":{", body);
            // The price basis map must key CFR, by its short name, to this id.
            Assert.Contains("\"CFR\":3105", body);
        }
    }
}
