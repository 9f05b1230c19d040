/*
 * Builds the treatment_impregnation grid page and archives single entries. The index sets the
 * title, add link, archived = 0 filter and sorting by name before applying URL options. It stores
 * its URL in the session so that a mobile save can return to it. Archiving only sets the flag.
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
        public virtual ActionResult Treatment_impregnationIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Treatment Impregnation"), (20), false);
                grid.AddLink = Global.Path + "Generated/Treatment_impregnationForm/0";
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
        public virtual ActionResult Archive_Treatment_impregnation(int id)
        {
            using (var db = new EntitiesB())
            {
                // An unknown id changes nothing; the save still runs and an empty result comes
                // back.
                var treatment_impregnation = db.treatment_impregnation.Find(id);
                if (treatment_impregnation != null)
                {
                    treatment_impregnation.archived = true;
                }
                Global.EFSave(db);

                return new EmptyResult();
            }
        }
    }
}
