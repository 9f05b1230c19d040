/*
 * Builds the treatment grid page and archives single treatments. TreatmentIndex sets up the title,
 * add link, archived = 0 filter and name sorting like the other index actions. It also attaches
 * lookup lists for the three foreign key columns, taken from overridable delegates. The page URL
 * is saved in the session for the mobile return after a save.
 */
using System.Linq;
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
        public virtual ActionResult TreatmentIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Treatments"), (20), false);
                grid.AddLink = Global.Path + "Generated/TreatmentForm/0";
                grid.AddTarget = Global.ViewModeMobile ? "_self" : "main";
                grid.Filter.Add("archived", "0");
                grid.CacheEnabled = false;
                grid.AddSorting(new GridSort() { Field = "name", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                // Defaults are assigned only when no delegate has been set, and they then remain
                // in the field. Each default loads its whole table ordered by name into a list.
                if (Treatment_treatment_paint_idGridDelegate == null)
                {
                    Treatment_treatment_paint_idGridDelegate = dbo => dbo.treatment_paint.OrderBy(m => m.name).ToList();
                }

                if (Treatment_treatment_impregnation_idGridDelegate == null)
                {
                    Treatment_treatment_impregnation_idGridDelegate = dbo => dbo.treatment_impregnation.OrderBy(m => m.name).ToList();
                }

                if (Treatment_treatment_shape_idGridDelegate == null)
                {
                    Treatment_treatment_shape_idGridDelegate = dbo => dbo.treatment_shape.OrderBy(m => m.name).ToList();
                }

                // Because the delegates return materialized lists, the non-archived filter and the
                // Text/Value projection run in memory. Unlike the form, which keeps the current
                // selection, these lookups drop every archived entry.
                grid.AddRelatedData("treatment_paint_id", Treatment_treatment_paint_idGridDelegate(db).Where(m => !m.archived).Select(a => new { Text = a.name, Value = a.id }).ToList());
                grid.AddRelatedData("treatment_impregnation_id", Treatment_treatment_impregnation_idGridDelegate(db).Where(m => !m.archived).Select(a => new { Text = a.name, Value = a.id }).ToList());
                grid.AddRelatedData("treatment_shape_id", Treatment_treatment_shape_idGridDelegate(db).Where(m => !m.archived).Select(a => new { Text = a.name, Value = a.id }).ToList());
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        [HttpPost]
        public virtual ActionResult Archive_Treatment(int id)
        {
            using (var db = new EntitiesB())
            {
                var treatment = db.treatment.Find(id);
                // An unknown id leaves nothing to change; the save still runs and an empty result
                // is returned.
                if (treatment != null)
                {
                    treatment.archived = true;
                }
                Global.EFSave(db);

                return new EmptyResult();
            }
        }
    }
}
