/*
 * Shows and stores the treatment edit form, which also offers choice lists for paint, impregnation
 * and shape. TreatmentForm loads the row or a blank treatment, fills the three combo lists through
 * delegates, then applies the preview delegate, the copy reset and the saved flag before rendering
 * a view under Views/Manual. TreatmentSave and TreatmentFormSaveHelper work like the other form
 * save pairs: they find or add the entity, copy the posted fields, run the pre-save delegate,
 * save, run the post-save delegate, and redirect according to the action code.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using System.Data.Entity;
using QuabeRio.AppData;
using telvorio.Models;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        public virtual ActionResult TreatmentForm(long id = 0, bool copy = false, bool saved = false)
        {
            var viewModel = new treatmentFormViewModel();
            using (var db = new EntitiesB())
            {
                viewModel.item = db.treatment.Find(id);
                if (viewModel.item == null)
                {
                    viewModel.item = new treatment();
                }
                // Each list delegate is filled with a default only when nothing has been assigned
                // to it, so a delegate assigned elsewhere takes precedence. Once assigned, the
                // default stays in the field for later requests. It reads its row and context from
                // its arguments, so reusing it is not tied to this request.
                if (Treatment_treatment_paint_idFormDelegate == null)
                {
                    // The list holds all non-archived paints plus the one the current row points
                    // to, even if that paint is archived. This keeps an existing selection visible
                    // in the combo. For example, a row with treatment_paint_id=7, where paint 7 is
                    // archived, still lists paint 7, sorted by name with the rest.
                    Treatment_treatment_paint_idFormDelegate = (mdl, dbo) => dbo.treatment_paint.Where(m => m.archived == false || m.id == mdl.item.treatment_paint_id).OrderBy(m => m.name).ToList();
                }

                // The combo lists are built before the copy reset. The current item's ids come
                // from the loaded row, so a copy keeps its archived selections as well.
                viewModel.ComboLists.Add("item.treatment_paint_id", Treatment_treatment_paint_idFormDelegate(viewModel, db), "id", "name", "..");
                if (Treatment_treatment_impregnation_idFormDelegate == null)
                {
                    Treatment_treatment_impregnation_idFormDelegate = (mdl, dbo) => dbo.treatment_impregnation.Where(m => m.archived == false || m.id == mdl.item.treatment_impregnation_id).OrderBy(m => m.name).ToList();
                }

                viewModel.ComboLists.Add("item.treatment_impregnation_id", Treatment_treatment_impregnation_idFormDelegate(viewModel, db), "id", "name", "..");
                if (Treatment_treatment_shape_idFormDelegate == null)
                {
                    Treatment_treatment_shape_idFormDelegate = (mdl, dbo) => dbo.treatment_shape.Where(m => m.archived == false || m.id == mdl.item.treatment_shape_id).OrderBy(m => m.name).ToList();
                }

                viewModel.ComboLists.Add("item.treatment_shape_id", Treatment_treatment_shape_idFormDelegate(viewModel, db), "id", "name", "..");
                if (Treatment_FormPreviewDelegate != null)
                {
                    viewModel = Treatment_FormPreviewDelegate(viewModel);
                }
                if (copy)
                {
                    viewModel.item.id = 0;
                }
                viewModel.model_saved = saved;
                // An explicit view path is given, so the form renders from Views/Manual under
                // Global.Path rather than the default view for this action.
                return View(Global.Path + "Views/Manual/TreatmentForm.cshtml", viewModel);
            }
        }
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult TreatmentSave(treatmentFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var pk = TreatmentFormSaveHelper(db, model, Request);
                model.item = pk;
                // Action 22 on mobile returns to the grid URL stored by TreatmentIndex, and 22
                // otherwise goes to the blank home page. Action 25 opens an empty form, 23 reopens
                // the saved row as a copy, and any other value reopens it normally.
                if (Global.ViewModeMobile && action == 22)
                    return Redirect(Session["WR_LAST_GRID_URL"] as string);
                else if (action == 22)
                    return RedirectToAction("Blank", "Home");
                else if (action == 25)
                    return RedirectToAction("TreatmentForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("TreatmentForm", NameConst, new { id = pk.id, copy = (action == 23), saved = true });
            }
        }
        public static treatment TreatmentFormSaveHelper(EntitiesB db, treatmentFormViewModel model, HttpRequestBase request)
        {
            // An id of 0 or an unmatched id adds a new treatment, so the save inserts it.
            var target = db.treatment.Find(model.item.id);
            if (target == null)
            {
                target = db.treatment.Add(new treatment());
            }

            // All posted fields are copied, including the three foreign key ids chosen from the
            // combo lists.
            target.name = model.item.name;
            target.title = model.item.title;
            target.kd = model.item.kd;
            target.h5630 = model.item.h5630;
            target.tanalith = model.item.tanalith;
            target.creol = model.item.creol;
            target.S4S = model.item.S4S;
            target.grooved = model.item.grooved;
            target.pointed = model.item.pointed;
            target.brown = model.item.brown;
            target.arris = model.item.arris;
            target.FE = model.item.FE;
            target.painted = model.item.painted;
            target.clear = model.item.clear;
            target.treatment_paint_id = model.item.treatment_paint_id;
            target.treatment_impregnation_id = model.item.treatment_impregnation_id;
            target.treatment_shape_id = model.item.treatment_shape_id;
            target.kd_percent = model.item.kd_percent;
            target.ht5630 = model.item.ht5630;
            target.other = model.item.other;
            target.article_part = model.item.article_part;
            target.comment = model.item.comment;
            target.archived = model.item.archived;

            // The entity returned by the pre-save delegate replaces target and is the one returned
            // to TreatmentSave.
            if (Treatment_FormPreSaveDelegate != null)
            {
                target = Treatment_FormPreSaveDelegate(db, model, target);
            }

            Global.EFSave(db, true, true);

            if (Treatment_FormPostSaveDelegate != null)
            {
                Treatment_FormPostSaveDelegate(model, db);
            }

            return target;
        }
    }
}
