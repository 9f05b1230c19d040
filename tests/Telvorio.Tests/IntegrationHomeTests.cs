/*
 * Drives the running site over HTTP and checks the results in the database, one test per feature:
 * partner API calls signed with a daily key, import runs, basic-auth endpoints, the dashboard,
 * template upload, price recalculation, email attachments and tablet settings. Each test first
 * builds its rows with Insert or Db.Scalar, then calls pages through Browser instances and asserts
 * on status codes, bodies and stored columns. Unique and a random number keep names distinct, so
 * repeated runs against one database do not collide. Several rows refer to fixed ids such as
 * account 1 and currency 1.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>I55 partner export API, I56 imports, I57 test endpoints, J58-J61 home, H48 tablet settings.</summary>
    [Collection("site")]
    public class IntegrationHomeTests
    {
        /// <summary>Inserts a row, giving each NOT NULL boolean column without default false; returns its id.</summary>
        static int Insert(string table, string columns, params object[] values)
        {
            // Collects the NOT NULL boolean columns with no default as one comma-separated string.
            // The match is on schema||'.'||table_name, so table must be schema-qualified like
            // "dbo.contract", or no columns are found. string_agg over no rows gives null.
            var bools = (string)Db.Scalar("select string_agg(column_name, ',') from information_schema.columns where table_schema||'.'||table_name = @p0 and is_nullable = 'NO' and data_type = 'boolean' and column_default is null", table);
            // Each such column needs one extra false in the values list.
            var n = bools == null ? 0 : bools.Split(',').Length;
            var ps = "@p0";
            // Adds one placeholder per value, @p0,@p1,..., so columns must name exactly
            // values.Length columns in the same order.
            for (int i = 1; i < values.Length; i++) ps += ",@p" + i;
            // new string[n] joined by commas gives n-1 commas, and each comma becomes "false,". A
            // final "false" closes the list. For n = 3: ",," then "false,false," then
            // "false,false,false". The bools names follow the caller's columns in the same order
            // as these literals.
            var sql = "insert into " + table + "(" + columns + (n > 0 ? "," + bools : "") + ") values (" + ps + (n > 0 ? "," + string.Join(",", new string[n]).Replace(",", "false,") + "false" : "") + ") returning id";
            // The cast needs the table's returned id to be an integer column.
            return (int)Db.Scalar(sql, values);
        }

        /// <summary>
        /// First ten hex digits of the 32-digit N format of a new GUID.
        /// </summary>
        static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Query string for the API calls. X-Key is the UTC day of month times 730, so on day 3 it
        /// is 2190, and it changes every day.
        /// </summary>
        static string ApiKey(string user) => "UserName=" + user + "&Password=secret1&X-Key=" + (DateTime.UtcNow.Day * 730);

        [Fact]
        public void I55_partner_accepts_a_contract_and_its_supplier_exports_it()
        {
            // A random contract number from 100000 to int.MaxValue-1, so a clash with an existing
            // number is unlikely.
            var number = new Random().Next(100000, int.MaxValue);
            var id = Insert("dbo.contract", "number, account_id, account_id_supplier, sentdate, currency_id, wr_created, wr_creator, wr_modified, wr_modifier", number, 1, 1, DateTime.Today, 1, DateTime.Now, 0, DateTime.Now, 0);
            var user = Db.NewUser("secret1");
            // A fresh user accepts the contract. Success is the plain body OK, and the contract's
            // ext_accepted_time must then be non-null.
            Assert.Equal("OK", Browser.Body(new Browser().Get("API/AcceptChange/" + id + "?" + ApiKey(user))));
            Assert.NotNull(Db.Scalar("select ext_accepted_time from dbo.contract where id = @p0", id));

            // A tenant user (a partner's login) gets the contracts of its own account only: none for a new account.
            var tenant = Db.NewUser("secret1");
            var account = Insert("dbo.account", "name, country_id, wr_creator, wr_created, wr_modified, wr_modifier", "a" + Unique(), 1, 0, DateTime.Now, DateTime.Now, 0);
            // The tenant is set by user name to an account that was just created and owns no
            // contracts.
            Db.Scalar("update quaberio.wr_user set tenant_id = @p1 where name = @p0", tenant, account);
            Assert.Contains("\"TotalCount\":0", Browser.Body(new Browser().Get("API/ImportContract?" + ApiKey(tenant))));
            // Without a tenant the export refuses.
            Assert.Equal("Export failed: Missing Tenant ID", Browser.Body(new Browser().Get("API/ImportContract?" + ApiKey(user))));
        }

        [Fact]
        public void I56_import_runs_page_and_its_grid_list_the_runs()
        {
            // The insert-select finds the user id by the logged-on name. If no user has that name,
            // no run is inserted and the grid check fails.
            var b = AccessTests.LoggedOn(out var user);
            var message = "run" + Unique();
            Db.Scalar("insert into dbo.external_import_run(message, wr_created, user_id, import_type_id) select @p0, now(), id, 1 from quaberio.wr_user where name = @p1", message, user);
            Assert.Equal(HttpStatusCode.OK, b.Get("External/Import_Runs").StatusCode);
            // The grid is asked for up to 1000 rows, and its body must contain the unique message.
            Assert.Contains(message, Browser.Body(b.Get("External/GetImportRuns?take=1000&skip=0&page=1&pageSize=1000")));
        }

        [Fact]
        public void I57_rest_and_test_endpoints_answer_on_API2()
        {
            var b = new Browser();
            // Basic credentials are the base64 of "name:password" in UTF-8. The header stays on
            // this client for both requests below.
            b.Http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(Db.NewUser("secret1") + ":secret1")));
            // Both controllers are only checked for an answer containing value for id 5.
            Assert.Contains("value", Browser.Body(b.Get("API2/Rest/Get/5")));
            Assert.Contains("value", Browser.Body(b.Get("API2/Test/Get/5")));
        }

        [Fact]
        public void J58_dashboard_opens_and_stock_chart_answers()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("Dashboard", Browser.Body(b.Get("Home/Index")));
            var r = b.Get("Home/ChartStockVolume");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // The chart data must be a JSON array.
            Assert.StartsWith("[", Browser.Body(r));
        }

        [Fact]
        public void J59_uploaded_template_is_listed_and_removed()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Equal(HttpStatusCode.OK, b.Get("Home/PdfTemplates").StatusCode);
            var name = "t" + Unique() + ".trdp";
            var form = new MultipartFormDataContent();
            form.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("template")), "file", name);
            // The request goes straight through HttpClient because it needs a multipart body. The
            // upload answers with a 302 Found redirect.
            var r = b.Http.PostAsync("Home/UploadTemplate?templateName=" + name + "&isArticle=false", form).Result;
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // The first removal answers true. The second answers false because the file is already
            // gone, which shows the first one really deleted it.
            Assert.Equal("true", Browser.Body(b.Get("Home/RemoveTemplate?templateName=" + name + "&isArticle=false")));
            Assert.Equal("false", Browser.Body(b.Get("Home/RemoveTemplate?templateName=" + name + "&isArticle=false")));
        }

        [Fact]
        public void J60_calculate_all_prices_takes_the_base_price_of_autocalculated_packs()
        {
            var b = AccessTests.LoggedOn(out _);
            var species = Insert("dbo.species", "name, wr_modified, wr_modifier, wr_created, wr_creator", "s" + Unique(), DateTime.Now, 0, DateTime.Now, 0);
            // The pack has purchase and sales sizes of 50 by 100 and a base_price of 12.5.
            var pack = Insert("dbo.product", "number1, species_id, height_purchase, width_purchase, height_sales, width_sales, account_id_stock, wr_created, wr_creator, wr_modified, wr_modifier, base_price",
                "p" + Unique(), species, 50m, 100m, 50m, 100m, 1, DateTime.Now, 0, DateTime.Now, 0, 12.5m);
            // The flag is set in its own update after the insert, so it is on whatever default
            // Insert gave it.
            Db.Scalar("update dbo.product set price_autocalc = true where id = @p0", pack);
            Assert.Equal(HttpStatusCode.OK, b.Get("Home/CalculateAllPrices").StatusCode);
            // For an autocalculated pack, the recalculated price equals its base price of 12.5.
            Assert.Equal(12.5m, (decimal)Db.Scalar("select price from dbo.product where id = @p0", pack));
            // A pack made by no waybill or work isn't real data: FixAllLoads would stop on it.
            Db.Scalar("delete from dbo.product where id = @p0", pack);
            Assert.Equal(HttpStatusCode.OK, b.Get("Home/LogTaxReport").StatusCode);
        }

        [Fact]
        public void J61_email_attachment_downloads_and_changelog_redirects()
        {
            var b = AccessTests.LoggedOn(out _);
            // A temp file with a unique name. The attachment row stores its full path, and the
            // download must return the file's contents.
            var path = Path.Combine(Path.GetTempPath(), "att" + Unique() + ".txt");
            File.WriteAllText(path, "attachment body");
            var id = (int)Db.Scalar("insert into quaberio.wr_email_attachment(attachment_path, attachment_name) values (@p0, 'a.txt') returning id", path);
            var r = b.Get("EmailLog/Download/" + id);
            Assert.Equal("attachment body", Browser.Body(r));
            // The header carries the attachment_name column (a.txt), not the temp file's own name.
            Assert.Contains("a.txt", r.Content.Headers.ContentDisposition.ToString());

            r = b.Get("Changelog/Index");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // The changelog redirects, and its Location must carry a Version= parameter.
            Assert.Contains("Version=", r.Headers.Location.ToString());
        }

        [Fact]
        public void H48_tablet_device_name_is_set_on_the_chosen_bench()
        {
            var b = AccessTests.LoggedOn(out _);
            var location = Insert("dbo.location", "name, account_id", "l" + Unique(), 1);
            // The bench id is what the tablet cookie carries below.
            var bench = Insert("dbo.processing_bench", "name, location_id", "b" + Unique(), location);
            // Without a bench the tablet sends the user to choose one.
            Assert.Equal(HttpStatusCode.Found, b.Get("Tablet/GetSettings").StatusCode);
            // The cookie is registered for the site's base URL, so the browser sends it with the
            // later tablet requests.
            b.Cookies.Add(new Uri(SiteFixture.BaseUrl), new Cookie("bench", bench.ToString()));
            Assert.Equal(HttpStatusCode.OK, b.Get("Tablet/TabletSettings").StatusCode);
            var name = "d" + Unique();
            Assert.Contains("\"Success\":true", Browser.Body(b.Get("Tablet/SetDeviceName?name=" + name)));
            // The saved name comes back as deviceName for the chosen bench.
            Assert.Contains("\"deviceName\":\"" + name + "\"", Browser.Body(b.Get("Tablet/GetSettings")));
            // An empty name is refused with a message.
            Assert.Contains("Name cannot be empty", Browser.Body(b.Get("Tablet/SetDeviceName?name=")));
        }
    }
}
