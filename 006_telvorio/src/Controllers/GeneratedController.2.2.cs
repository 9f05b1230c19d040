/*
 * Shows and stores the edit form for a tag row. TagForm loads the row by id, or a blank tag if
 * none matches, lets an optional preview delegate replace the view model, and clears the id for
 * copies. TagSave passes the posted model to TagFormSaveHelper, which copies the posted fields
 * onto the found or newly added entity, runs the pre-save delegate, saves, and then runs the
 * post-save delegate. TagSave then picks a redirect from its action code.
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
        public virtual ActionResult TagForm(long id = 0, bool copy = false, bool saved = false)
        {
            var viewModel = new tagFormViewModel();
            using (var db = new EntitiesB())
            {
                viewModel.item = db.tag.Find(id);
                if (viewModel.item == null)
                {
                    viewModel.item = new tag();
                }
                if (Tag_FormPreviewDelegate != null)
                {
                    viewModel = Tag_FormPreviewDelegate(viewModel);
                }
                // The id is cleared after the preview delegate runs, so the form still shows the
                // source row's values. Because no row has id 0, the next save inserts a new row.
                // For example, id=5 with copy=true opens row 5 as a new tag.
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
        public virtual ActionResult TagSave(tagFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var pk = TagFormSaveHelper(db, model, Request);
                model.item = pk;
                // Action 22 on mobile goes back to the grid URL that TagIndex stored in the
                // session, and 22 otherwise goes to the blank home page. Action 25 opens an empty
                // form, 23 reopens the saved row as a copy, and any other value reopens the saved
                // row.
                if (Global.ViewModeMobile && action == 22)
                    return Redirect(Session["WR_LAST_GRID_URL"] as string);
                else if (action == 22)
                    return RedirectToAction("Blank", "Home");
                else if (action == 25)
                    return RedirectToAction("TagForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("TagForm", NameConst, new { id = pk.id, copy = (action == 23), saved = true });
            }
        }
        public static tag TagFormSaveHelper(EntitiesB db, tagFormViewModel model, HttpRequestBase request)
        {
            // An id of 0, or of a row that no longer exists, finds nothing, so a new tag is added
            // and the save inserts it.
            var target = db.tag.Find(model.item.id);
            if (target == null)
            {
                target = db.tag.Add(new tag());
            }

            // Only these columns come from the post; any other column of an existing row keeps its
            // stored value.
            target.name = model.item.name;
            target.description = model.item.description;
            target.free_text = model.item.free_text;
            target.free_text_required = model.item.free_text_required;
            target.sort_nr = model.item.sort_nr;
            target.archived = model.item.archived;

            // The entity returned by the pre-save delegate is the one returned to TagSave and used
            // for the redirect id.
            if (Tag_FormPreSaveDelegate != null)
            {
                target = Tag_FormPreSaveDelegate(db, model, target);
            }

            Global.EFSave(db, true, true);

            if (Tag_FormPostSaveDelegate != null)
            {
                Tag_FormPostSaveDelegate(model, db);
            }

            return target;
        }
    }
}
