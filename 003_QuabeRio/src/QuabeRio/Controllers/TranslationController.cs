/*
 * Serves the translation grid. It returns page and language lists, grid rows filtered by language
 * and optionally by page, and saves edited rows back as labels and page-specific label overrides.
 * Index configures the grid so it loads rows from GetWr_translate_listList and posts edits to
 * UpdateTranslation. Its editable fields, label_name and special_name, are the two values
 * UpdateTranslation writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using Newtonsoft.Json;

namespace QuabeRio.Controllers
{
    [QuabeRioAuthorize, AccessLogging]
    public class TranslationController : Controller
    {
        [HttpPost]
        public ActionResult GetPageList()
        {
            using (var db = new EntitiesB())
            {
                // With lazy loading off, serializing the entities reads only what the query loaded
                // and does not trigger loads of related rows.
                db.Configuration.LazyLoadingEnabled = false;
                var result = JsonConvert.SerializeObject(db.wr_page.OrderBy(m => m.name).ToList());

                return Content(result, "application/json");
            }
        }

        [HttpPost]
        public ActionResult GetLanguageList()
        {
            using (var db = new EntitiesB())
            {
                db.Configuration.LazyLoadingEnabled = false;
                var result = JsonConvert.SerializeObject(db.wr_language.OrderBy(m => m.name).ToList());

                return Content(result, "application/json");
            }
        }

        [HttpPost]
        public ActionResult UpdateTranslation(List<wr_translate_listGridViewModel> models, int language_filter, int page_filter = 0)
        {
            using (var db = new EntitiesB())
            {
                foreach (wr_translate_listGridViewModel item in models)
                {
                    // Rows that already have a label are looked up by id; otherwise the label for
                    // this key and language is searched for, and null means none exists yet.
                    wr_label label = item.label_id != null
                        ? db.wr_label.Find(item.label_id)
                        : db.wr_label.FirstOrDefault(m => m.key_id == item.key_id && m.language_id == item.lang_id);

                    // A page-specific override is written only for a real page (page_filter 0
                    // means none) and an existing label, so a label first created in this same
                    // request gets no override until a later save.
                    if (!String.IsNullOrEmpty(item.special_name) && page_filter != 0 && label != null)
                    {
                        // SingleOrDefault expects at most one override per label and page.
                        var special = db.wr_label_special.SingleOrDefault(f => f.label_id == label.id && f.page_id == page_filter);

                        if (special == null && !String.IsNullOrEmpty(item.special_name))
                            db.wr_label_special.Add(new wr_label_special()
                            {
                                label_id = label.id,
                                page_id = page_filter,
                                name = item.special_name
                            });
                        else if (special != null && !String.IsNullOrEmpty(item.special_name))
                            special.name = item.special_name;

                    }

                    // A null name becomes an empty string, so clearing a cell blanks an existing
                    // label rather than leaving it untouched.
                    string label_name = String.IsNullOrEmpty(item.label_name) ? "" : item.label_name;
                    int lang_id = item.lang_id;

                    // Example: label_id null, key_id 7, lang_id 2, label_name "Save" with no
                    // matching row adds a new label (7, 2, "Save"); with an empty name nothing is
                    // added.
                    if (label == null && !String.IsNullOrEmpty(label_name))
                        db.wr_label.Add(new wr_label()
                        {
                            key_id = item.key_id,
                            language_id = lang_id,
                            name = label_name
                        });
                    else if (label != null)
                        label.name = label_name;
                }

                // All added and changed labels and overrides in the batch are saved together here.
                Global.EFSave(db, true, true);
            }

            // Runs only after the save, so whatever it clears is rebuilt from the stored
            // translations.
            Translate.Clear(this.Session);

            // The posted rows are echoed back unchanged, so new label ids created by the save are
            // not in the response.
            ActionResult res = Content(JsonConvert.SerializeObject(models), "application/json");
            return res;
        }

        public ActionResult Table()
        {
            // Fills the Table view with fixed sample data: three left entries, two top entries and
            // one cell labelled "test".
            CrossInputData data = new CrossInputData();
            data.name = "Translation";
            data.id = "translation";
            data.left = new List<int>() { 1, 2, 3 };
            data.top = new List<int>() { 4, 5 };
            data.content = new Dictionary<Matrix, wr_label>();
            data.content.Add(new Matrix(2, 4), new wr_label() { name = "test" });

            return View(data);
        }

        public virtual ActionResult Index()
        {
            using (var db = new EntitiesB())
            {
                GridViewModel gridModel = new GridViewModel("Wr Translate List", 20, false)
                {
                    AddLink = Global.Path ?? "",
                    AddTarget = Global.ViewModeMobile ? "_self" : ""
                };
// Set up custom view model content
                gridModel.EditDataUrl = Global.Path + "Translation/UpdateTranslation";
                gridModel.AddEditableField(new string[] { 
                    "label_name", 
                    "special_name"
                });
                gridModel.AddSorting(new GridSort()
                {
                    Field = "page_name",
                    Dir = "asc"
                });
                
// End
                db.Configuration.LazyLoadingEnabled = false;
                gridModel.ApplyUrlOptions();

                ViewData.Model = gridModel;
                // Stores this grid's full URL in the session so other actions can redirect back to
                // the last grid shown.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                gridModel.Hidden.Add("page_name", true);
                return View();
            }
        }
        
        [HttpPost]
        public virtual ActionResult GetWr_translate_listList(int skip, int? take, int page, int? pageSize, int language_filter, int? page_filter = null, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var db = new EntitiesB())
            {
                // Raised to 180 seconds for the translation list queries.
                db.Database.CommandTimeout = 180;

                // With a page chosen, rows come from the per-page list and include page and
                // override fields; without one, rows come from the label-only list.
                if (page_filter != null)
                {
                    IQueryable<wr_translate_list> _base = db.wr_translate_list
                        .Where(m => m.lang_id == language_filter && m.page_id == page_filter)
                        .AsQueryable();

                    return Content(KendoGridHelper.GetFilteredJsonData<EntitiesB, wr_translate_list, wr_translate_listGridViewModel>(
                        db, _base, skip, take, page, pageSize, "page_id", sort, filter, base_filter, aggregate,
                        p => new wr_translate_listGridViewModel
                        {
                            page_id = p.page_id,
                            page_name = p.page_name,
                            key_id = p.key_id,
                            key_name = p.key_name,
                            label_id = p.label_id,
                            label_name = p.label_name,
                            lang_id = p.lang_id,
                            special_id = p.special_id,
                            special_name = p.special_name,
                            user_custom = p.user_custom
                        }, null, null, use_object_handling), "application/json");
                }
                else
                {
                    IQueryable<wr_translate_label_list> _base = db.wr_translate_label_list
                        .Where(m => m.lang_id == language_filter)
                        .AsQueryable();

                    return Content(KendoGridHelper.GetFilteredJsonData<EntitiesB, wr_translate_label_list, wr_translate_listGridViewModel>(
                        db, _base, skip, take, page, pageSize, "page_id", sort, filter, base_filter, aggregate,
                        p => new wr_translate_listGridViewModel
                        {
                            page_id = null,
                            page_name = null,
                            key_id = p.key_id,
                            key_name = p.key_name,
                            label_id = p.label_id,
                            label_name = p.label_name,
                            lang_id = p.lang_id,
                            special_id = null,
                            special_name = null,
                            user_custom = p.user_custom
                        }, null, null, use_object_handling), "application/json");
                }

            }
        }
    }
}
