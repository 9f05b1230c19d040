/*
 * Starts the site under test and gives tests an HTTP client for it. xUnit makes one SiteFixture
 * for the "site" collection, so start-site.sh runs once before the tests of that collection, and
 * again with "stop" after them. Browser blocks on each async call with .Result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>Starts the web site the README's way (scripts/start-site.sh) once for all tests, and stops it after.</summary>
    public class SiteFixture : IDisposable
    {
        /// <summary>
        /// The port comes from SITE_PORT, or 8080 if it isn't set; the trailing slash makes
        /// relative paths such as "Waybill/Form/5" resolve under the root.
        /// </summary>
        public static readonly string BaseUrl = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("SITE_PORT") ?? "8080") + "/";
        public static readonly string Root = FindRoot();

        public SiteFixture() { Script(""); }
        public void Dispose() { Script("stop"); }

        static string FindRoot()
        {
            // Walks up from the test binary's folder to the one that holds scripts/start-site.sh;
            // at the file system root GetDirectoryName gives null and Path.Combine throws.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "scripts", "start-site.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static void Script(string args)
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts", "start-site.sh") + " " + args) { UseShellExecute = false });
            p.WaitForExit();
            // A non-zero exit throws, so the collection fails to start or stop.
            if (p.ExitCode != 0) throw new Exception("start-site.sh " + args + " failed with " + p.ExitCode);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>A browser-like client: keeps cookies, doesn't follow redirects so that tests can see them.</summary>
    public class Browser
    {
        public readonly CookieContainer Cookies = new CookieContainer();
        public readonly HttpClient Http;

        public Browser()
        {
            // Redirects aren't followed, so tests can assert a 302 and its Location; the cookie
            // container keeps the log-on session between calls.
            Http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false }) { BaseAddress = new Uri(SiteFixture.BaseUrl) };
        }

        public HttpResponseMessage Get(string url) => Http.GetAsync(url).Result;
        public HttpResponseMessage Post(string url, params string[] nameValues)
        {
            var form = new List<KeyValuePair<string, string>>();
            // Arguments come as name, value pairs; an odd count throws on the last name.
            for (int i = 0; i < nameValues.Length; i += 2) form.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            return Http.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }
        public HttpResponseMessage PostJson(string url, string json) => Http.PostAsync(url, new StringContent(json, System.Text.Encoding.UTF8, "application/json")).Result;
        public static string Body(HttpResponseMessage r) => r.Content.ReadAsStringAsync().Result;
    }
}
