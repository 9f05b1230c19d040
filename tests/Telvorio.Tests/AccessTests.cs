/*
 * Checks logging on and off, the own-data page and setup init by sending real HTTP requests
 * through a Browser, with users seeded straight into the database through Db. The other test
 * classes also call LoggedOn when they need a session.
 */
using System.Net;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>F1 log on / log off, F4 own data, F8 app init.</summary>
    [Collection("site")]
    public class AccessTests
    {
        /// <summary>
        /// Makes a fresh user with profile 1 and posts the log-on form. A 302 Found counts as
        /// success, because a failed log-on returns 200 with the form again. Later requests on the
        /// returned Browser are expected to run as this user.
        /// </summary>
        public static Browser LoggedOn(out string user)
        {
            user = Db.NewUser("secret1");
            var b = new Browser();
            var r = b.Post("Access/LogOn", "UserName", user, "Password", "secret1", "RememberMe", "false");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            return b;
        }

        [Fact]
        public void Log_on_opens_own_data_and_log_out_closes_it()
        {
            var b = LoggedOn(out var user);
            var r = b.Get("User/MyData");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("Old Password", Browser.Body(r));

            // After log-off, the same Browser must be sent back to the log-on page when it asks
            // for the protected page.
            b.Get("Access/LogOut");
            r = b.Get("User/MyData");
            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            Assert.Contains("Access/LogOn", r.Headers.Location.ToString());
        }

        [Fact]
        public void Wrong_password_shows_the_log_on_page_again()
        {
            var user = Db.NewUser("secret1");
            var r = new Browser().Post("Access/LogOn", "UserName", user, "Password", "wrong", "RememberMe", "false");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("The user name or password provided is incorrect.", Browser.Body(r));
        }

        [Fact]
        public void Setup_init_syncs_enums_and_entities()
        {
            var b = LoggedOn(out _);
            var r = b.Get("Setup/Init");
            Assert.Equal("OK", Browser.Body(r));
            // count(*) comes back as a long, so the cast must be to long.
            Assert.True((long)Db.Scalar("select count(*) from quaberio.wr_enum") > 0);
        }
    }
}
