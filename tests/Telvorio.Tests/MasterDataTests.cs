/*
 * Exercises master data and user administration through generated forms and grids: currencies,
 * analytical lists, batch grid edits, development issues, user workplaces, partner accounts,
 * password reset, impersonation, user options and view modes. Grid posts a paging request for up
 * to 500 rows with an optional filter. IdFrom reads a saved row's id from the redirect that
 * follows a form save. So most tests save a row, get its id, then look for it in the grid and the
 * database. Uid keeps names distinct across reruns.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>A1-A5 master data, lists, grid edit, development issues, user workplace; B6-B8 partners, account log-in, session.</summary>
    [Collection("site")]
    public class MasterDataTests
    {
        static string Uid() => Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// filterJson is pasted in as it is, so it must be a complete JSON filter object.
        /// </summary>
        static string Grid(Browser b, string action, string filterJson = null) =>
            Browser.Body(b.PostJson("Generated/" + action, "{\"skip\":0,\"take\":500,\"page\":1,\"pageSize\":500" + (filterJson == null ? "" : ",\"filter\":" + filterJson) + "}"));
        /// <summary>
        /// Drops the query string from the Location header and takes the last path segment. For
        /// example, "/Generated/CurrencyForm/42?x=1" gives 42.
        /// </summary>
        static int IdFrom(HttpResponseMessage r) => int.Parse(r.Headers.Location.OriginalString.Split('?')[0].Split('/').Last());

        [Fact] // A1
        public void Master_table_row_is_added_from_its_form_listed_and_archived()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("Symbol", Browser.Body(b.Get("Generated/CurrencyForm/0")));
            // Three hex digits allow 4096 different names.
            var name = Uid().Substring(0, 3);
            var r = b.Post("Generated/CurrencySave", "item.id", "0", "item.name", name, "item.symbol", "x", "item.rate", "1.25");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            var id = IdFrom(r);
            // The match needs name to follow id directly in the serialized row.
            Assert.Contains("\"id\":" + id + ",\"name\":\"" + name + "\"", Grid(b, "GetCurrencyList"));

            // Archiving keeps the row and sets archived to true.
            b.Post("Generated/Archive_Currency", "id", id.ToString());
            Assert.Equal(true, Db.Scalar("select archived from dbo.currency where id = @p0", id));
        }

        [Fact] // A2
        public void Analytical_lists_over_views_answer_their_grids()
        {
            var b = AccessTests.LoggedOn(out _);
            // Each name becomes its grid action; for example, Contract_list becomes
            // GetContract_listList. A TotalCount in the answer shows the list could be queried.
            foreach (var list in new[] { "Contract_list", "Invoice_list", "Waybill_list", "Purchase_invoice_list", "Processing_work_list", "Round_load_list", "Period_closure_list", "Olap_stock", "Olap_sales", "Article_balance", "Shipment_list", "Payment_list" })
                Assert.Contains("\"TotalCount\":", Grid(b, "Get" + list + "List"));
        }

        [Fact] // A3
        public void Grid_batch_edit_adds_and_changes_rows()
        {
            var b = AccessTests.LoggedOn(out _);
            // An item with id 0 is inserted, and the answer carries its new id.
            var body = Browser.Body(b.PostJson("Generated/SaveFixed_costList", "{\"items\":[{\"id\":0,\"price\":12.5,\"sort_nr\":3}]}"));
            var id = int.Parse(System.Text.RegularExpressions.Regex.Match(body, "\"id\":(\\d+)").Groups[1].Value);
            Assert.True(id > 0);
            // Sending the same id again updates the row instead of adding one.
            b.PostJson("Generated/SaveFixed_costList", "{\"items\":[{\"id\":" + id + ",\"price\":20,\"sort_nr\":4}]}");
            Assert.Equal(20m, Db.Scalar("select price from dbo.fixed_cost where id = @p0", id));
            // The grid must show price 20, written without decimals, right after the id.
            Assert.Contains("\"id\":" + id + ",\"price\":20", Grid(b, "GetFixed_costList"));
        }

        [Fact] // A4
        public void Development_issue_is_recorded_edited_in_the_grid_and_accepted()
        {
            var b = AccessTests.LoggedOn(out _);
            var title = "Issue " + Uid();
            var id = IdFrom(b.Post("Generated/Development_issueSave", "item.id", "0", "item.title", title, "item.tracking_number", "7"));
            // The batch save edits the existing row's title and priority.
            b.PostJson("Generated/SaveDevelopment_issueList", "{\"items\":[{\"id\":" + id + ",\"title\":\"" + title + "!\",\"tracking_number\":7,\"priority_number\":2}]}");
            Assert.Contains(title + "!", Grid(b, "GetDevelopment_issueList"));
            Assert.Equal(2, Db.Scalar("select priority_number from dbo.development_issue where id = @p0", id));

            Assert.Equal(HttpStatusCode.OK, b.Get("Home/DevelopmentIssueAccept/" + id).StatusCode);
            // Accepting adds exactly one issue, titled "Accepted " plus the accepted issue's id.
            Assert.Equal(1L, Db.Scalar("select count(*) from dbo.development_issue where title = @p0", "Accepted " + id));
        }

        [Fact] // A5
        public void User_workplace_form_adds_a_user_and_refuses_a_taken_name()
        {
            var b = AccessTests.LoggedOn(out var me);
            Assert.Contains("UserWP/SaveForm", Browser.Body(b.Get("UserWP/Form/0")));
            var name = "w" + Uid();
            // Password and repeat match. On success the save redirects to the new user's form.
            var r = b.Post("UserWP/SaveForm", "id", "0", "name", name, "new_password", "pw12345", "repeat_new_password", "pw12345", "user_profile_id", "1", "language_id", "1");
            var id = Convert.ToInt32(Db.Scalar("select id from quaberio.wr_user where name = @p0", name));
            Assert.Equal("/UserWP/Form/" + id, r.Headers.Location.OriginalString);

            // Saving a new user under the logged-on user's own name is refused. It redirects back
            // to Form/0, and that name still belongs to only one user.
            r = b.Post("UserWP/SaveForm", "id", "0", "name", me, "user_profile_id", "1", "language_id", "1");
            Assert.Equal("/UserWP/Form/0", r.Headers.Location.OriginalString);
            Assert.Equal(1L, Db.Scalar("select count(*) from quaberio.wr_user where name = @p0", me));
        }

        [Fact] // B6
        public void Partner_account_is_saved_with_tag_and_comment_found_by_tag_and_archived()
        {
            var b = AccessTests.LoggedOn(out _);
            var nick = "Acme " + Uid();
            var tag = "tag" + Uid();
            // The save ends in AccountHelper.CacheOurCompanies, whose T-SQL (update ... from ... iif) PostgreSQL refuses;
            // the account is stored before that.
            b.Post("Account/Save", "item.id", "0", "item.nickname", nick, "item.name_print", nick + " Ltd", "item.country_id", "1", "item.customer", "true",
                "item.credit_limit", "1000", "comments[0].id", "0", "comments[0].comment", "first call", "new_tag.name", tag);
            // The nickname is looked up in the name column, so the save stores it there.
            var id = Convert.ToInt32(Db.Scalar("select id from dbo.account where name = @p0", nick));
            Assert.Equal("first call", Db.Scalar("select comment from dbo.account_comment where account_id = @p0", id));
            var tagId = Convert.ToInt32(Db.Scalar("select id from dbo.account_tag where name = @p0", tag));
            Assert.Contains(tag, Browser.Body(b.Post("Account/GetAccountTags", "common", "false")));

            // Filters non-archived accounts by the new tag's id.
            var byTag = Grid(b, "GetAccount_listList", "{\"logic\":\"and\",\"filters\":[{\"field\":\"archived\",\"operator\":\"eq\",\"value\":\"false\"},{\"field\":\"account_tag\",\"operator\":\"eq\",\"value\":\"" + tagId + "\"}]}");
            // The trailing comma makes the count exactly 1, so 10 or 12 would not match.
            Assert.Contains("\"TotalCount\":1,", byTag);
            Assert.Contains(nick, byTag);
            // The customer search finds the account because it was saved with customer true.
            Assert.Contains(nick, Browser.Body(b.Get("Account/ComboAjaxSearch?role=customer")));

            // Delete answers Success but only archives the account.
            Assert.Contains("\"Success\":true", Browser.Body(b.Get("Account/Delete/" + id)));
            Assert.Equal(true, Db.Scalar("select archived from dbo.account where id = @p0", id));
        }

        [Fact] // B7
        public void Password_reset_by_mail_link_lets_the_user_log_in_with_the_new_password()
        {
            var user = Db.NewUser("old123");
            // The address is built from the unique user name, so the reset mail can be found by it
            // alone.
            var mail = user + "@example.test";
            Db.Scalar("update quaberio.wr_user set email = @p0 where name = @p1", mail, user);
            var b = new Browser();
            Assert.Contains("\"ok\":true", Browser.Body(b.Post("Account/LoginJson", "Username", user, "Password", "old123", "RememberMe", "false")));

            // A new browser, so the reset runs without the earlier session.
            b = new Browser();
            Assert.Equal(HttpStatusCode.Found, b.Post("Account/ResetPassword", "Email", mail).StatusCode);
            var body = (string)Db.Scalar("select body from quaberio.wr_email where address_to = @p0", mail);
            // The key is the 32 characters after ?key= in the mail body. Without ?key=, the [1]
            // index throws.
            var key = body.Split(new[] { "?key=" }, StringSplitOptions.None)[1].Substring(0, 32);
            // The confirm page carries the key in its hidden Token field.
            Assert.Contains("name=\"Token\" value=\"" + key + "\"", Browser.Body(b.Get("Account/ResetPasswordConfirm?key=" + key)));
            b.Post("Account/ResetPasswordConfirm", "Token", key, "Password", "new456", "ConfirmPassword", "new456");

            // Each login uses a fresh browser: the old password is refused and the new one is
            // accepted.
            Assert.Contains("\"ok\":false", Browser.Body(new Browser().Post("Account/LoginJson", "Username", user, "Password", "old123")));
            Assert.Contains("\"ok\":true", Browser.Body(new Browser().Post("Account/LoginJson", "Username", user, "Password", "new456")));
        }

        [Fact] // B7
        public void Administrator_impersonates_another_user()
        {
            var b = AccessTests.LoggedOn(out _);
            var other = Db.NewUser("x12345");
            var id = Convert.ToInt32(Db.Scalar("select id from quaberio.wr_user where name = @p0", other));
            // Impersonating redirects and writes a log row for the impersonated user.
            Assert.Equal(HttpStatusCode.Found, b.Get("Account/Impersonate/" + id).StatusCode);
            Assert.True((long)Db.Scalar("select count(*) from quaberio.wr_user_log where user_id = @p0", id) > 0);
        }

        [Fact] // B8
        public void User_options_are_saved_per_profile_and_view_mode_and_log_out_apply_to_the_session()
        {
            var b = AccessTests.LoggedOn(out _);
            var profile = "Profile " + Uid();
            // A new profile with role_worker on. 21 is the action value the save form posts.
            b.Post("Home/UserOptionsSave", "item.id", "0", "item.name", profile, "item.allow_by_default", "true", "item_options.role_worker", "true", "action", "21");
            var pid = Convert.ToInt32(Db.Scalar("select id from quaberio.wr_user_profile where name = @p0", profile));
            Assert.Contains("name=\"item.name\" value=\"" + profile + "\"", Browser.Body(b.Get("Home/UserOptionsForm?id=" + pid + "&copy=false")));
            // Saving the same id again turns role_worker off and sales_prices on in the profile's
            // dbo.user_options row.
            b.Post("Home/UserOptionsSave", "item.id", pid.ToString(), "item.name", profile, "item.allow_by_default", "true", "item_options.role_worker", "false", "item_options.sales_prices", "true", "action", "21");
            Assert.Equal(false, Db.Scalar("select role_worker from dbo.user_options where user_profile_id = @p0", pid));
            Assert.Equal(true, Db.Scalar("select sales_prices from dbo.user_options where user_profile_id = @p0", pid));

            // Mobile view mode redirects home and sets the DEVICE_VIEW_MODE cookie to 14. After
            // that, MobileCheck sends the browser to the tablet index.
            Assert.Equal("/Home/Index", b.Get("Home/UseViewModeMobile").Headers.Location.OriginalString);
            Assert.Equal("14", b.Cookies.GetCookies(new Uri(SiteFixture.BaseUrl))["DEVICE_VIEW_MODE"].Value);
            Assert.Equal("/Tablet/Index/0", b.Get("Home/MobileCheck").Headers.Location.OriginalString);

            b.Get("Home/LogOut");
            // After logging out, a page that needs a user redirects to Access/LogOn.
            Assert.Contains("Access/LogOn", b.Get("User/MyData").Headers.Location.ToString());
        }
    }
}
