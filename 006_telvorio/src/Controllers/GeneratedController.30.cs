/*
 * Part of an MVC controller that serves grid pages and their JSON data for several processing
 * tables, plus a form, save and archive flow for processing roles. Each index action builds a
 * GridViewModel with a title, an add link, a default sort and any lookup lists, stores the page
 * URL in the session, and renders the view. The matching POST list action passes an Entity
 * Framework query and a column projection to KendoGridHelper, which applies the grid's paging,
 * sorting, filtering and aggregates and returns the JSON string sent to the client. Optional
 * delegates let other code change lookup lists, filters, form previews and saves.
 * Processing_roleSave reads the session URL written by the index actions to send mobile users back
 * to their last grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;

namespace telvorio.Controllers {
    public partial class GeneratedController : Controller
    {
        #region GRID SQLStoredProc
        /// <summary>
        /// Grid data endpoint. The helper gets the base query, the paging values, "id" as the
        /// default sort field, the grid's sort, filter, base filter and aggregates, the projection,
        /// and two filter hook delegates.
        /// </summary>
        [MultiTenantAccess, HttpPost]
        public virtual ActionResult GetProcessing_product_inList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                // Raises the command timeout to 180 seconds for every query run on this context.
                db.Database.CommandTimeout = 180;
                IQueryable<processing_product_in> query = db.processing_product_in.AsQueryable();
                // Columns are copied one by one into the grid view model. A new entity column
                // reaches the grid only if it is added to both this projection and the view model.
                string json_data = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_product_in, processing_product_inGridViewModel>(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new processing_product_inGridViewModel { id = p.id, product_id = p.product_id, processing_work_id = p.processing_work_id, number = p.number, number_legacy = p.number_legacy, mark = p.mark, article_base = p.article_base, article_der = p.article_der, species = p.species, grade = p.grade, height_purchase = p.height_purchase, width_purchase = p.width_purchase, length = p.length, ppp = p.ppp, volume_purchase = p.volume_purchase, volume = p.volume, running_meters = p.running_meters, processing_name = p.processing_name, cert = p.cert, base_price = p.base_price, price = p.price, pack_base_price = p.pack_base_price, pack_treatment_all = p.pack_treatment_all, pack_price = p.pack_price, comment = p.comment, through = p.through, sawmill = p.sawmill, treatment_paint_group_id = p.treatment_paint_group_id, actual_finished = p.actual_finished, finished = p.finished, clear = p.clear, humidity = p.humidity, user_id_operator = p.user_id_operator, start_time = p.start_time}, Processing_product_in_GridCustomFilterDelegate, Processing_product_in_GridStripFilterDelegate, use_object_handling);
                return Content(json_data, "application/json");
            }
        }
        #endregion

        #region INDEX
        [MultiTenantAccess]
        public virtual ActionResult Processing_productionIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                // AddLink falls back to an empty string when Global.Path is null. AddTarget is
                // empty on desktop and "_self" in mobile view mode.
                GridViewModel m = new GridViewModel(QuabeRio.Global.Label("Processing Production"), 20, false) { AddLink = (QuabeRio.Global.Path ?? ""), AddTarget = (!QuabeRio.Global.ViewModeMobile ? "" : "_self"), CacheEnabled = false };
                m.AddSorting(new GridSort[] { new GridSort { Field = "bench", Dir = "asc" } });
                db.Configuration.LazyLoadingEnabled = false;
                // The default lookup is set only when no other code has already assigned one. It
                // loads every bench ordered by name.
                if (Processing_production_bench_idGridDelegate == null) { Processing_production_bench_idGridDelegate = dbo => dbo.processing_bench.OrderBy(x => x.name).ToList(); }
                // Archived benches are removed in memory after the delegate's list is loaded. The
                // rest become text/value pairs that fill the bench_id column's choices.
                m.AddRelatedData("bench_id", Processing_production_bench_idGridDelegate(db).Where(x => !x.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                m.ApplyUrlOptions();
                ViewData.Model = m;
                // Remembers this grid's full URL. Processing_roleSave later redirects mobile users
                // back to it.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        #endregion

        #region GRID SQLStoredProc
        [MultiTenantAccess, HttpPost]
        public virtual ActionResult GetProcessing_productionList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                IQueryable<processing_production> query = db.processing_production.AsQueryable();
                // This view is sorted by "bench" by default instead of "id", and it projects only
                // seven columns.
                string json_data = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_production, processing_productionGridViewModel>(db, query, skip, take, page, pageSize, "bench", sort, filter, base_filter, aggregate, p => new processing_productionGridViewModel { bench = p.bench, bench_id = p.bench_id, start_time = p.start_time, number1 = p.number1, volume_out = p.volume_out, pieces_out = p.pieces_out, meters_out = p.meters_out}, Processing_production_GridCustomFilterDelegate, Processing_production_GridStripFilterDelegate, use_object_handling);
                return Content(json_data, "application/json");
            }
        }
        #endregion

        #region INDEX
        [MultiTenantAccess]
        public virtual ActionResult Processing_revenue_bench_day_userIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                // The add button opens a new work form (id 0, step_id 0) in the "main" frame on
                // desktop, or in the same window on mobile.
                GridViewModel m = new GridViewModel(QuabeRio.Global.Label("Processing Revenue Bench Day User"), 20, false) { AddLink = (QuabeRio.Global.Path + "Work/Form/0?step_id=0"), AddTarget = (!QuabeRio.Global.ViewModeMobile ? "main" : "_self"), CacheEnabled = false };
                m.AddSorting(new GridSort[] { new GridSort { Field = "day_", Dir = "desc" } });
                db.Configuration.LazyLoadingEnabled = false;
                // Both lookups follow the same pattern: each is assigned only if unset, and loads
                // all benches or all users ordered by name.
                if (Processing_revenue_bench_day_user_bench_idGridDelegate == null) { Processing_revenue_bench_day_user_bench_idGridDelegate = dbo => dbo.processing_bench.OrderBy(x => x.name).ToList(); }
                if (Processing_revenue_bench_day_user_worker_idGridDelegate == null) { Processing_revenue_bench_day_user_worker_idGridDelegate = dbo => dbo.wr_user.OrderBy(x => x.name).ToList(); }
                m.AddRelatedData("bench_id", Processing_revenue_bench_day_user_bench_idGridDelegate(db).Where(x => !x.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                // Archived users are filtered out in memory, so the worker_id column offers only
                // active users.
                m.AddRelatedData("worker_id", Processing_revenue_bench_day_user_worker_idGridDelegate(db).Where(x => !x.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                m.ApplyUrlOptions();
                ViewData.Model = m;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        #endregion

        #region GRID SQLStoredProc
        [MultiTenantAccess, HttpPost]
        public virtual ActionResult GetProcessing_revenue_bench_day_userList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                IQueryable<processing_revenue_bench_day_user> query = db.processing_revenue_bench_day_user.AsQueryable();
                // The default sort field is "id", while the index page asks for "day_" descending.
                string json_data = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_revenue_bench_day_user, processing_revenue_bench_day_userGridViewModel>(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new processing_revenue_bench_day_userGridViewModel { id = p.id, day_ = p.day_, worker_id = p.worker_id, worker = p.worker, bench_id = p.bench_id, bench = p.bench, sort = p.sort, volume_in = p.volume_in, volume_out = p.volume_out, outcome_pct = p.outcome_pct, turnover = p.turnover, material = p.material, expenses = p.expenses, net_profit = p.net_profit, profit = p.profit, profit_m3 = p.profit_m3, processing_work_id = p.processing_work_id}, Processing_revenue_bench_day_user_GridCustomFilterDelegate, Processing_revenue_bench_day_user_GridStripFilterDelegate, use_object_handling);
                return Content(json_data, "application/json");
            }
        }
        #endregion

        /// <summary>
        /// Opens the role form. Find with id 0 normally returns nothing, so a blank role is
        /// created. The preview delegate may replace the whole model. The copy flag is applied
        /// after the preview, so the id is cleared and the next save inserts a new row.
        /// </summary>
        public virtual ActionResult Processing_roleForm(long id = 0, bool copy = false, bool saved = false)
        {
            processing_roleFormViewModel m = new processing_roleFormViewModel();
            using (EntitiesB db = new EntitiesB())
            {
                m.item = db.processing_role.Find(id);
                if (m.item == null)
                {
                    m.item = new processing_role();
                }
                if (Processing_role_FormPreviewDelegate != null) { m = Processing_role_FormPreviewDelegate(m); }
                if (copy) { m.item.id = 0; }
                m.model_saved = saved;
                return View(m);
            }
        }

        /// <summary>
        /// Request validation is turned off so posted fields containing markup are not rejected.
        /// The action codes are handled as follows: 22 closes the form, 25 saves and opens a blank
        /// form, 23 saves and reopens the form as a copy, and any other value reopens the saved
        /// item.
        /// </summary>
        [ValidateInput(false), HttpPost]
        public virtual ActionResult Processing_roleSave(processing_roleFormViewModel model, int action = 0)
        {
            using (EntitiesB db = new EntitiesB())
            {
                processing_role item = Processing_roleFormSaveHelper(db, model, Request);
                model.item = item;
                // In mobile view, closing returns to the grid URL stored in the session by an
                // index action instead of the blank home page.
                if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                if(action == 25) return RedirectToAction("Processing_roleForm", NameConst, new { id = 0, saved = true });
                // Reopens the saved item with the saved banner shown. With action 23 the form
                // opens as a copy, so its id is reset to 0 there.
                return RedirectToAction("Processing_roleForm", NameConst, new { id = item.id, copy = action == 23, saved = true});
            }
        }

        /// <summary>
        /// Static so other code can reuse it with its own context. It updates the role with the
        /// posted id, or adds a new one when none exists. It copies the four editable fields, runs
        /// the pre-save hook, saves, then runs the post-save hook.
        /// </summary>
        public static processing_role Processing_roleFormSaveHelper(EntitiesB db, processing_roleFormViewModel model, HttpRequestBase request)
        {
            processing_role item = db.processing_role.Find(model.item.id);
            if(item == null){
                item = db.processing_role.Add(new processing_role());
            }
            item.name = model.item.name;
            item.archived = model.item.archived;
            item.sort_nr = model.item.sort_nr;
            item.administrator = model.item.administrator;
            // The pre-save hook can change or replace the item. Whatever it returns is what gets
            // saved here and returned to the caller for the redirect id.
            if (Processing_role_FormPreSaveDelegate != null) { item = Processing_role_FormPreSaveDelegate(db, model, item); }
            QuabeRio.Global.EFSave(db);
            // The post-save hook runs after EFSave and gets the posted model and the context, not
            // the saved item.
            if (Processing_role_FormPostSaveDelegate != null) { Processing_role_FormPostSaveDelegate(model, db); }
            return item;
        }

        #region INDEX
        [MultiTenantAccess]
        public virtual ActionResult Processing_roleIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                // The default filter archived = "0" makes the grid list only non-archived roles at
                // first.
                GridViewModel m = new GridViewModel(QuabeRio.Global.Label("Processing Role"), 20, false) { AddLink = (QuabeRio.Global.Path + "Generated/Processing_roleForm/0"), AddTarget = (!QuabeRio.Global.ViewModeMobile ? "main" : "_self"), Filter = { { "archived", "0" } }, CacheEnabled = false };
                m.AddSorting(new GridSort[] { new GridSort { Field = "name", Dir = "asc" } });
                db.Configuration.LazyLoadingEnabled = false;
                m.ApplyUrlOptions();
                ViewData.Model = m;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        #endregion

        /// <summary>
        /// Soft delete: the role keeps its row and only its archived flag is set. An unknown id
        /// changes nothing, yet EFSave still runs and an empty response is returned.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Processing_role(int id)
        {
            using (EntitiesB db = new EntitiesB())
            {
                processing_role item = db.processing_role.Find(id);
                if (item != null)
                {
                    item.archived = true;
                }
                QuabeRio.Global.EFSave(db);
                return new EmptyResult();
            }
        }

        #region GRID SQLStoredProc
        [MultiTenantAccess, HttpPost]
        public virtual ActionResult GetProcessing_roleList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                IQueryable<processing_role> query = db.processing_role.AsQueryable();
                // The grid receives all five role columns, including archived, so the index filter
                // can act on it.
                string json_data = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_role, processing_roleGridViewModel>(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new processing_roleGridViewModel { id = p.id, name = p.name, archived = p.archived, sort_nr = p.sort_nr, administrator = p.administrator}, Processing_role_GridCustomFilterDelegate, Processing_role_GridStripFilterDelegate, use_object_handling);
                return Content(json_data, "application/json");
            }
        }
        #endregion

        #region INDEX
        [MultiTenantAccess]
        public virtual ActionResult Processing_step_listIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                // This grid's add link is the bare application path with an empty target on
                // desktop. Rows sort by start_time, newest first.
                GridViewModel m = new GridViewModel(QuabeRio.Global.Label("Processing Step List"), 20, false) { AddLink = (QuabeRio.Global.Path ?? ""), AddTarget = (!QuabeRio.Global.ViewModeMobile ? "" : "_self"), CacheEnabled = false };
                m.AddSorting(new GridSort[] { new GridSort { Field = "start_time", Dir = "desc" } });
                db.Configuration.LazyLoadingEnabled = false;
                m.ApplyUrlOptions();
                ViewData.Model = m;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        #endregion

        #region GRID SQLStoredProc
        [MultiTenantAccess, HttpPost]
        public virtual ActionResult GetProcessing_step_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                IQueryable<processing_step_list> query = db.processing_step_list.AsQueryable();
                // The @ prefix lets the C# keyword "operator" be used as a property name on both
                // the entity and the view model.
                string json_data = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_step_list, processing_step_listGridViewModel>(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new processing_step_listGridViewModel { id = p.id, bench = p.bench, @operator = p.@operator, start_time = p.start_time, end_time = p.end_time, hours = p.hours, bench_id = p.bench_id, processing_work_id = p.processing_work_id}, Processing_step_list_GridCustomFilterDelegate, Processing_step_list_GridStripFilterDelegate, use_object_handling);
                return Content(json_data, "application/json");
            }
        }
        #endregion
    }
}
