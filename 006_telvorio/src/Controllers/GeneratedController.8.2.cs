/*
 * Shows and stores the treatment_impregnation edit form. Treatment_impregnationForm loads the row
 * by id or a blank entity, applies the optional preview delegate, clears the id for copies and
 * sets the saved flag. Treatment_impregnationSave passes the post to its save helper, which finds
 * or adds the entity, copies the posted fields, runs the pre-save delegate, saves and then runs
 * the post-save delegate. The save action then redirects according to the action code.
 */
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
        public virtual ActionResult Treatment_impregnationForm(long id = 0, bool copy = false, bool saved = false)
        {
            var viewModel = new treatment_impregnationFormViewModel();
            using (var db = new EntitiesB())
            {
                viewModel.item = db.treatment_impregnation.Find(id);
                if (viewModel.item == null)
                {
                    viewModel.item = new treatment_impregnation();
                }
                if (Treatment_impregnation_FormPreviewDelegate != null)
                {
                    viewModel = Treatment_impregnation_FormPreviewDelegate(viewModel);
                }
                // The id is cleared only after the preview delegate, so the form shows the source
                // values, and the next save inserts a new row. For example, id=3 with copy=true
                // opens row 3 as a new entry.
                if (copy)
                {
                    viewModel.item.id = 0;
                }
                viewModel.model_saved = saved;
                return View(viewModel);
            }
        }
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Treatment_impregnationSave(treatment_impregnationFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var pk = Treatment_impregnationFormSaveHelper(db, model, Request);
                model.item = pk;
                // Action 22 returns to the session's last grid URL on mobile and to the blank home
                // page otherwise. Action 25 opens an empty form, 23 reopens the saved row as a
                // copy, and anything else reopens it.
                if (Global.ViewModeMobile && action == 22)
                    return Redirect(Session["WR_LAST_GRID_URL"] as string);
                else if (action == 22)
                    return RedirectToAction("Blank", "Home");
                else if (action == 25)
                    return RedirectToAction("Treatment_impregnationForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("Treatment_impregnationForm", NameConst, new { id = pk.id, copy = (action == 23), saved = true });
            }
        }
        public static treatment_impregnation Treatment_impregnationFormSaveHelper(EntitiesB db, treatment_impregnationFormViewModel model, HttpRequestBase request)
        {
            // An id of 0 or an id with no row adds a new entity, and the save inserts it.
            var target = db.treatment_impregnation.Find(model.item.id);
            if (target == null)
            {
                target = db.treatment_impregnation.Add(new treatment_impregnation());
            }

            // Only these posted fields are written; other columns of an existing row keep their
            // stored values.
            target.name = model.item.name;
            target.title = model.item.title;
            target.article_part = model.item.article_part;
            target.archived = model.item.archived;
            target.level_number = model.item.level_number;
            target.chemical = model.item.chemical;
            target.description = model.item.description;
            target.comment = model.item.comment;

            // The pre-save delegate may return a different entity, and that entity is what the
            // helper returns for the redirect id.
            if (Treatment_impregnation_FormPreSaveDelegate != null)
            {
                target = Treatment_impregnation_FormPreSaveDelegate(db, model, target);
            }

            Global.EFSave(db, true, true);

            // The post-save delegate receives the posted model and the context, not the saved
            // entity.
            if (Treatment_impregnation_FormPostSaveDelegate != null)
            {
                Treatment_impregnation_FormPostSaveDelegate(model, db);
            }

            return target;
        }
    }
}
