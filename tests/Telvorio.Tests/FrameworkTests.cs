/*
 * Runs framework features as users meet them: user and profile forms, translations, choice lists,
 * grid layouts, the grid engine, file upload and download, and report and error pages. Each test
 * logs on through AccessTests.LoggedOn, posts forms or JSON grid requests, and checks the raw
 * reply text or the database through Db. Unique names from GUIDs keep each test's rows apart.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>Framework jobs F3-F14 as their users run them: requests to the site through 003's controllers.</summary>
    [Collection("site")]
    public class FrameworkTests
    {
        /// <summary>
        /// Posts a JSON grid request, requires 200 and returns the raw body, so callers check it
        /// with string Contains instead of parsing it.
        /// </summary>
        static string Grid(Browser b, string url, string json)
        {
            var r = b.PostJson(url, json);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            return Browser.Body(r);
        }

        [Fact]
        public void F3_users_grid_lists_a_user_that_the_user_form_saved_and_who_can_log_on()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("User/GetUserList", Browser.Body(b.Get("User/Index")));
            Assert.Contains("Add New User", Browser.Body(b.Get("User/Form/0")));

            var name = "n" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // A 302 Found after SaveForm means the user was saved.
            var r = b.Post("User/SaveForm", "id", "0", "name", name, "fullname", "New One", "new_password", "abcdef",
                "repeat_new_password", "abcdef", "user_profile_id", "1", "archived", "false");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // The filter on the unique name makes TotalCount 1 only if exactly this user was
            // stored.
            var json = Grid(b, "User/GetUserList", "{\"skip\":0,\"take\":5,\"page\":1,\"pageSize\":5,\"filter\":{\"logic\":\"and\",\"filters\":[{\"field\":\"name\",\"operator\":\"eq\",\"value\":\"" + name + "\"}]}}");
            Assert.Contains("\"TotalCount\":1", json);
            Assert.Contains("\"fullname\":\"New One\"", json);

            // A fresh Browser logs on with the password that was set through the form.
            r = new Browser().Post("Access/LogOn", "UserName", name, "Password", "abcdef", "RememberMe", "false");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
        }

        [Fact]
        public void F3_user_form_refuses_a_name_in_use_and_a_short_password()
        {
            var b = AccessTests.LoggedOn(out var user);
            // Saving under the logged-on user's own name guarantees the name is already in use.
            // The error shows on the next GET of the form.
            b.Post("User/SaveForm", "id", "0", "name", user, "user_profile_id", "1", "archived", "false");
            Assert.Contains("Entered User Name already in use!", Browser.Body(b.Get("User/Form/0")));

            var name = "n" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var r = b.Post("User/SaveForm", "id", "0", "name", name, "new_password", "abc", "repeat_new_password", "abc", "user_profile_id", "1", "archived", "false");
            // The redirect target of the failed save is followed, because the error message
            // appears there.
            Assert.Contains("New Password must be atleast 6 characters long", Browser.Body(b.Get(r.Headers.Location.ToString())));
            // The value is null whether the row is missing or has no password, so either outcome
            // shows that no password was stored.
            Assert.Null(Db.Scalar("select password from quaberio.wr_user where name=@p0", name) as string);
        }

        [Fact]
        public void F4_own_password_changes_only_with_the_old_password()
        {
            var b = AccessTests.LoggedOn(out var user);
            var id = Db.Scalar("select id from quaberio.wr_user where name=@p0", user).ToString();
            // The wrong old password must be reported on the next MyData page.
            b.Post("User/MyDataSave", "id", id, "old_password", "wrong1", "new_password", "secret2", "repeat_new_password", "secret2");
            Assert.Contains("Old Password does not match", Browser.Body(b.Get("User/MyData")));

            b.Post("User/MyDataSave", "id", id, "old_password", "secret1", "new_password", "secret2", "repeat_new_password", "secret2");
            // A fresh Browser proves the new password took effect.
            var r = new Browser().Post("Access/LogOn", "UserName", user, "Password", "secret2", "RememberMe", "false");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
        }

        [Fact]
        public void F5_a_saved_profile_that_denies_by_default_keeps_its_users_out_of_other_pages()
        {
            var b = AccessTests.LoggedOn(out _);
            var pname = "p" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // With allow_by_default false and no except_pages, the profile denies every page that
            // is not always open.
            var r = b.Post("User/Wr_user_profileSave", "item.id", "0", "item.name", pname, "item.archived", "false", "item.allow_by_default", "false", "item.except_pages", "");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            var profile = (int)Db.Scalar("select id from quaberio.wr_user_profile where name=@p0", pname);
            Assert.Contains(pname, Browser.Body(b.Get("User/ProfileForm/" + profile)));

            var user = Db.NewUser("secret1", profile);
            var u = new Browser();
            u.Post("Access/LogOn", "UserName", user, "Password", "secret1", "RememberMe", "false");
            // The own-data page stays open to the denied profile, while the user list below must
            // not answer 200.
            Assert.Equal(HttpStatusCode.OK, u.Get("User/MyData").StatusCode);
            Assert.NotEqual(HttpStatusCode.OK, u.Get("User/Index").StatusCode);
        }

        [Fact]
        public void F6_a_translation_saved_from_the_grid_shows_in_the_page_list()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Equal(HttpStatusCode.OK, b.Get("Translation/Index").StatusCode);
            Assert.Contains("\"isdefault\":true", Browser.Body(b.Post("Translation/GetLanguageList")));
            // The page and key ids are looked up by name so the label can be saved and then found
            // on that page's list.
            var page = (int)Db.Scalar("select id from quaberio.wr_page where name='Access/LogOn'");
            var key = (int)Db.Scalar("select k.id from quaberio.wr_key k where k.name='Password'");
            var label = "Pw" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var r = b.PostJson("Translation/UpdateTranslation", "{\"language_filter\":1,\"models\":[{\"key_id\":" + key + ",\"lang_id\":1,\"label_name\":\"" + label + "\"}]}");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            var json = Grid(b, "Translation/GetWr_translate_listList", "{\"skip\":0,\"take\":50,\"page\":1,\"pageSize\":50,\"language_filter\":1,\"page_filter\":" + page + "}");
            Assert.Contains("\"label_name\":\"" + label + "\"", json);
        }

        [Fact]
        public void F7_choice_lists_show_an_enum_and_its_value_form()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("Frameset (advanced)", Browser.Body(b.Get("Setup/Enums/12")));
            Assert.Contains("Setup/EnumValueSave", Browser.Body(b.Get("Setup/EnumValue/11?enum_id=12")));
        }

        [Fact]
        public void F9_grid_layouts_are_added_listed_and_deleted_by_their_owner_only()
        {
            var b = AccessTests.LoggedOn(out _);
            var grid = "g" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The add call takes gridName, presetName and columnString as query parameters.
            var add = Browser.Body(b.Get("GridLayout/Add?gridName=" + grid + "&presetName=mine&columnString=a,b"));
            Assert.Contains("\"Success\":true", add);
            var id = (int)Db.Scalar("select id from quaberio.wr_grid_layout where gridname=@p0", grid);
            Assert.Contains("\"name\":\"mine\"", Browser.Body(b.Get("GridLayout/Get?gridName=" + grid)));
            Assert.Contains(grid, Grid(b, "GridLayout/ListData", "{\"skip\":0,\"take\":500,\"page\":1,\"pageSize\":500}"));

            var other = AccessTests.LoggedOn(out _);
            // A different logged-on user must be refused and told the layout was created by
            // another user.
            Assert.Contains("created by another user", Browser.Body(other.Get("GridLayout/Delete/" + id)));
            Assert.Contains("\"Success\":true", Browser.Body(b.Get("GridLayout/Delete/" + id)));
            // count(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Db.Scalar("select count(*) from quaberio.wr_grid_layout where gridname=@p0", grid));
        }

        [Fact]
        public void F10_grid_engine_filters_sorts_pages_and_sums()
        {
            var b = AccessTests.LoggedOn(out _);
            var prefix = "f" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Three users, prefix plus a, b and c, all with profile 1.
            foreach (var s in new[] { "a", "b", "c" })
                Db.Scalar("insert into quaberio.wr_user(name, password, user_profile_id, archived) values (@p0, '', 1, false)", prefix + s);
            // Sorted descending, the order is c, b, a, so skip 1 and take 1 return only b.
            // TotalCount still counts all 3 filtered rows. The sum of user_profile_id is 1+1+1 =
            // 3, and the count of ids is 3.
            var json = Grid(b, "User/GetUserList", "{\"skip\":1,\"take\":1,\"page\":2,\"pageSize\":1,\"sort\":[{\"field\":\"name\",\"dir\":\"desc\"}]," +
                "\"filter\":{\"logic\":\"and\",\"filters\":[{\"field\":\"name\",\"operator\":\"startswith\",\"value\":\"" + prefix + "\"}]}," +
                "\"aggregate\":[{\"field\":\"user_profile_id\",\"aggregate\":\"sum\"},{\"field\":\"id\",\"aggregate\":\"count\"}]}");
            Assert.Contains("\"TotalCount\":3", json);
            Assert.Contains("\"name\":\"" + prefix + "b\"", json);
            Assert.DoesNotContain(prefix + "a", json);
            Assert.Contains("\"sum\":3", json);
            Assert.Contains("\"count\":3", json);
        }

        [Fact]
        public void F11_an_uploaded_file_downloads_with_its_guid_only()
        {
            var b = AccessTests.LoggedOn(out _);
            var form = new MultipartFormDataContent();
            var part = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("hello file"));
            part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("text/plain");
            form.Add(part, "file", "note.txt");
            // The multipart form is posted through b.Http directly, since the Get and Post helpers
            // used elsewhere send no file parts.
            var up = Browser.Body(b.Http.PostAsync("Files/Upload", form).Result);
            Assert.StartsWith("{\"id\":", up);
            // The body has the form {"id":N}, so for {"id":42} the split gives "42}" and the trim
            // leaves 42. This holds only while id is the reply's sole field.
            var id = int.Parse(up.Split(':')[1].TrimEnd('}'));
            Assert.Contains("\"name\":\"note.txt\"", Browser.Body(b.Get("Files/NameSize/" + id)));

            // Downloading by id alone must be refused with NotFound.
            Assert.Equal(HttpStatusCode.NotFound, b.Get("Files/Download/" + id).StatusCode);
            var guid = (string)Db.Scalar("select file_guid from quaberio.wr_file where id=@p0", id);
            // With the stored file_guid the original text comes back.
            Assert.Equal("hello file", Browser.Body(b.Get("Files/Download/" + id + "?guid=" + guid)));
        }

        [Fact]
        public void F12_send_report_form_opens_addressed()
        {
            var b = AccessTests.LoggedOn(out _);
            // The to address in the query must appear in the prefilled send form.
            var body = Browser.Body(b.Get("Base/SendReport?report_name=x&id=1&to=someone@example.com"));
            Assert.Contains("Base/SendReportEmail", body);
            Assert.Contains("someone@example.com", body);
        }

        [Fact]
        public void F14_chart_blank_and_error_pages_render()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("wr_chart_stub", Browser.Body(b.Get("Base/FullChart/x")));
            Assert.Equal(HttpStatusCode.OK, b.Get("Base/Blank").StatusCode);
            // A fresh Browser with no session must still get the error page.
            Assert.Contains("an error occurred", Browser.Body(new Browser().Get("Base/Error")));
        }
    }
}
