/*
 * Loads Entities.ssdl from the repository root and collects every EntitySet whose Type attribute
 * is "Views". It then queries each one through EF's untyped Set without tracking. Failures are
 * gathered with the innermost message, up to two levels deep, so one run reports every broken
 * view. The count is pinned at 154, so adding or dropping a view set fails the test.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml.Linq;
using QuabeRio.AppData;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>The database views behind the view sets of Entities, read through EF as the program reads them.</summary>
    [Collection("site")]
    public class ViewsTests
    {
        [Fact]
        public void Every_view_set_reads_through_ef()
        {
            var ssdl = XDocument.Load(System.IO.Path.Combine(SiteFixture.Root, "004_QuabeRioAppData", "Entities.ssdl"));
            var views = ssdl.Descendants().Where(e => e.Name.LocalName == "EntitySet" && (string)e.Attributes().FirstOrDefault(a => a.Name.LocalName == "Type") == "Views")
                .Select(e => (string)e.Attribute("Name")).ToList();
            Assert.Equal(154, views.Count);
            var failed = new List<string>();
            using (var db = new Entities())
            {
                foreach (var name in views)
                {
                    // The loop breaks after the first row, so the query runs but at most one row
                    // is read.
                    try { foreach (var row in db.Set(typeof(Entities).Assembly.GetType("QuabeRio.AppData." + name)).AsNoTracking()) break; }
                    catch (System.Exception ex) { failed.Add(name + ": " + (ex.InnerException?.InnerException ?? ex.InnerException ?? ex).Message); }
                }
            }
            Assert.Empty(failed);
        }
    }
}
