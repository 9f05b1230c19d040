/*
 * Builds the tag grid page and archives single tags. TagIndex sets the title, the add link, a
 * default filter on archived = 0 and sorting by name, then applies any URL options on top. It
 * records the page URL in the session so that TagSave can return to it on mobile. Archive_Tag only
 * sets the flag; rows are never deleted.
 */
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using System.Web.Http.Results;
using QuabeRio;
using QuabeRio.AppData;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        [MultiTenantAccess]
        public virtual ActionResult TagIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Tag"), (20), false);
                grid.AddLink = Global.Path + "Generated/TagForm/0";
                // The add form opens in the same window on mobile and in the "main" target
                // otherwise.
                grid.AddTarget = Global.ViewModeMobile ? "_self" : "main";
                grid.Filter.Add("archived", "0");
                grid.CacheEnabled = false;
                grid.AddSorting(new GridSort() { Field = "name", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        [HttpPost]
        public virtual ActionResult Archive_Tag(int id)
        {
            using (var db = new EntitiesB())
            {
                var tag = db.tag.Find(id);
                // An unknown id changes nothing, but the save still runs and an empty result is
                // returned.
                if (tag != null)
                {
                    tag.archived = true;
                }
                Global.EFSave(db);

                return new EmptyResult();
            }
        }
    }
}
