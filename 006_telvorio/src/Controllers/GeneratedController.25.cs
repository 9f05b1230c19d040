/*
 * Serves list grids and edit forms for period closures, sales plans, planning materials and
 * planning phases. Each Index action builds a GridViewModel with a label, a default sort and an
 * add link, then applies URL options. It also stores the page's absolute URL in
 * Session["WR_LAST_GRID_URL"]. The matching POST Get...List action opens its own EntitiesB context
 * and passes a queryable set, the grid's paging, sort, filter and aggregate arguments, and a row
 * projection to KendoGridHelper.GetFilteredJsonData, returning the resulting string as JSON. Form
 * actions load a record by id, or a new one if none is found, and let optional delegates adjust
 * the model. Save actions persist through a save helper and redirect according to an action code,
 * one of which reads back the session URL stored by an Index action.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Security;
using QuabeRio;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio;
using telvorio.Enums;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Data endpoint for the period closure action usernames grid. The context is created per
        /// call and disposed by the using block only after the helper has returned the finished
        /// output string.
        /// </summary>
        [MultiTenantAccess]
	[HttpPost]
        public virtual ActionResult GetPeriod_closure_action_usernamesList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                // Raises the command timeout for this context to 180 seconds, so slow view queries
                // are not cut off at the provider default.
                db.Database.CommandTimeout = 180;
                // The selector copies each row's columns into the grid view model, and "id" names
                // the column that identifies rows. The custom and strip delegates are handed to
                // the helper so per-grid hooks can take part in filtering.
                string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, period_closure_action_usernames, period_closure_action_usernamesGridViewModel>
                (
						/*db:*/ db,
						/*items:*/ db.period_closure_action_usernames.AsQueryable(),
						/*skip:*/ skip,
						/*take:*/ take,
						/*page:*/ page,
						/*pageSize:*/ pageSize,
						/*idFieldName:*/ "id",
						/*sort:*/ sort,
						/*filter:*/ filter,
						/*base_filter:*/ base_filter,
						/*aggregate:*/ aggregate,
						/*selector:*/ p => new period_closure_action_usernamesGridViewModel {
							id	= p.id, 
							closed_user_id	= p.closed_user_id, 
							opened_user_id	= p.opened_user_id, 
							period_closure_id	= p.period_closure_id, 
							closed_timestamp	= p.closed_timestamp, 
							closed_user_name	= p.closed_user_name, 
							opened_timestamp	= p.opened_timestamp, 
							opened_user_name	= p.opened_user_name, 
							product_count	= p.product_count, 
							product_volume	= p.product_volume, 
							product_value	= p.product_value, 
							load_count	= p.load_count, 
							load_value	= p.load_value, 
							packs_link	= p.packs_link, 
							loads_link	= p.loads_link 
						},
						/*custom_override:*/ Period_closure_action_usernames_GridCustomFilterDelegate,
						/*strip_override:*/ Period_closure_action_usernames_GridStripFilterDelegate,
						/*use_object_handling:*/ use_object_handling
                );
                // The helper already returns serialized text, so it is sent as-is with a JSON
                // content type instead of going through Json().
                return Content(output, "application/json");
            }
        }
        /// <summary>
        /// Index page for the period closure list. Its add link opens the Stock PeriodClosureForm
        /// with id 0, in the same window on mobile and in the "main" target otherwise.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Period_closure_listIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Period Closure List"),20, false) {AddLink = Global.Path + "Stock/PeriodClosureForm/0?wt_f_period_closure_id=0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false};
                // Default ordering is newest end_date first. It is added before ApplyUrlOptions
                // runs.
                grid.AddSorting(new GridSort { Field = "end_date", Dir = "desc" });
                // Lazy loading is switched off on this context, which is not otherwise queried in
                // this action.
                db.Configuration.LazyLoadingEnabled = false;
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                // Remembers this grid's full URL. PlanSave and Planning_phaseSave redirect back to
                // it when action 22 is posted in mobile view mode.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        /// <summary>
        /// Data endpoint for the period closure list grid, following the same pattern as the other
        /// Get...List actions, with this view's columns.
        /// </summary>
        [MultiTenantAccess]
	[HttpPost]
        public virtual ActionResult GetPeriod_closure_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, period_closure_list, period_closure_listGridViewModel>
                (
						/*db:*/ db,
						/*items:*/ db.period_closure_list.AsQueryable(),
						/*skip:*/ skip,
						/*take:*/ take,
						/*page:*/ page,
						/*pageSize:*/ pageSize,
						/*idFieldName:*/ "id",
						/*sort:*/ sort,
						/*filter:*/ filter,
						/*base_filter:*/ base_filter,
						/*aggregate:*/ aggregate,
						/*selector:*/ p => new period_closure_listGridViewModel {
							id	= p.id, 
							end_date	= p.end_date, 
							closed_date	= p.closed_date, 
							packs	= p.packs, 
							volume_packs	= p.volume_packs, 
							meters_packs	= p.meters_packs, 
							value_packs	= p.value_packs, 
							value_shelves	= p.value_shelves, 
							timber_volume_shelves	= p.timber_volume_shelves, 
							timber_meters_shelves	= p.timber_meters_shelves, 
							timber_value_shelves	= p.timber_value_shelves, 
							value_raw_materials	= p.value_raw_materials, 
							value_unfinished	= p.value_unfinished, 
							value_production	= p.value_production 
						},
						/*custom_override:*/ Period_closure_list_GridCustomFilterDelegate,
						/*strip_override:*/ Period_closure_list_GridStripFilterDelegate,
						/*use_object_handling:*/ use_object_handling
                );
                return Content(output, "application/json");
            }
        }
        /// <summary>
        /// Index page for the period closure load view. Its add link falls back to an empty string
        /// when Global.Path is null, and its target is empty outside mobile mode.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Period_closure_load_viewIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Period Closure Load View"),20, false) {AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false};
                grid.AddSorting(new GridSort { Field = "load_move_id", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [MultiTenantAccess]
	[HttpPost]
        public virtual ActionResult GetPeriod_closure_load_viewList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Rows here are identified by period_closure_action_id rather than "id", because
                // the projected view model carries no id column.
                string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, period_closure_load_view, telvorio.Models.period_closure_load_viewGridViewModel>
                (
						/*db:*/ db,
						/*items:*/ db.period_closure_load_view.AsQueryable(),
						/*skip:*/ skip,
						/*take:*/ take,
						/*page:*/ page,
						/*pageSize:*/ pageSize,
						/*idFieldName:*/ "period_closure_action_id",
						/*sort:*/ sort,
						/*filter:*/ filter,
						/*base_filter:*/ base_filter,
						/*aggregate:*/ aggregate,
						/*selector:*/ p => new telvorio.Models.period_closure_load_viewGridViewModel {
							period_closure_action_id	= p.period_closure_action_id, 
							load_move_id	= p.load_move_id, 
							article	= p.article, 
							price	= p.price, 
							quantity	= p.quantity, 
							value	= p.value, 
							doc_id	= p.doc_id, 
							doc_number	= p.doc_number, 
							name	= p.name, 
							doc_date	= p.doc_date 
						},
						/*custom_override:*/ Period_closure_load_view_GridCustomFilterDelegate,
						/*strip_override:*/ Period_closure_load_view_GridStripFilterDelegate,
						/*use_object_handling:*/ use_object_handling
                );
                return Content(output, "application/json");
            }
        }
        /// <summary>
        /// Index page for the period closure product view. Its add link opens a new product form
        /// with id 0, and rows sort by product_id descending by default.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Period_closure_product_viewIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Period Closure Product View"),20, false) {AddLink = Global.Path + "product/form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false};
                grid.AddSorting(new GridSort { Field = "product_id", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [MultiTenantAccess]
	[HttpPost]
        public virtual ActionResult GetPeriod_closure_product_viewList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Projects the product view's dimensions, species, profile, treatment and pricing
                // columns. Rows are keyed by "id", while period_closure_action_id is kept as an
                // ordinary column.
                string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, period_closure_product_view, telvorio.Models.period_closure_product_viewGridViewModel>
                (
						/*db:*/ db,
						/*items:*/ db.period_closure_product_view.AsQueryable(),
						/*skip:*/ skip,
						/*take:*/ take,
						/*page:*/ page,
						/*pageSize:*/ pageSize,
						/*idFieldName:*/ "id",
						/*sort:*/ sort,
						/*filter:*/ filter,
						/*base_filter:*/ base_filter,
						/*aggregate:*/ aggregate,
						/*selector:*/ p => new telvorio.Models.period_closure_product_viewGridViewModel {
							id	= p.id, 
							period_closure_action_id	= p.period_closure_action_id, 
							number	= p.number, 
							height	= p.height, 
							width	= p.width, 
							length	= p.length, 
							pieces	= p.pieces, 
							volume	= p.volume, 
							profile	= p.profile, 
							species_id	= p.species_id, 
							treatment_id	= p.treatment_id, 
							species	= p.species, 
							profile_id	= p.profile_id, 
							treatment	= p.treatment, 
							base_price	= p.base_price, 
							price	= p.price, 
							pieces_title	= p.pieces_title, 
							value	= p.value, 
							product_id	= p.product_id 
						},
						/*custom_override:*/ Period_closure_product_view_GridCustomFilterDelegate,
						/*strip_override:*/ Period_closure_product_view_GridStripFilterDelegate,
						/*use_object_handling:*/ use_object_handling
                );
                return Content(output, "application/json");
            }
        }
        /// <summary>
        /// Shows the plan edit form. With the default id 0, or any id with no matching row, Find
        /// returns null and a fresh plan is shown instead.
        /// </summary>
        public virtual ActionResult PlanForm(long id = 0, bool copy = false, bool saved = false)
        {
            var model = new telvorio.Models.planFormViewModel();
            using (var db = new EntitiesB())
            {
                model.item = db.plan.Find(id);
                if (model.item == null)
                {
                    model.item = new QuabeRio.AppData.plan();
                }
                // The preview delegate may replace the whole model, so its return value is used
                // from here on.
                if (Plan_FormPreviewDelegate != null)
                {
                    model = Plan_FormPreviewDelegate(model);
                }
                // Copy mode clears the id after the preview delegate has run. On the next save,
                // the helper looks up id 0, and if no row has that key it adds a new plan instead
                // of overwriting the source.
                if (copy) {model.item.id = 0;}
                model.model_saved = saved;
            }
            return View(model);
        }
        /// <summary>
        /// Request validation is off for this post, so field values containing markup are accepted
        /// rather than rejected by ASP.NET.
        /// </summary>
        [ValidateInput(false)]
        [HttpPost]
        public virtual ActionResult PlanSave(telvorio.Models.planFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var item = PlanFormSaveHelper(db, model, this.Request);
                model.item = item;
                // Action codes work as follows. 22 closes the form: it returns to the last grid
                // URL on mobile, or shows Home/Blank otherwise. 25 opens an empty form marked
                // saved. Any other code reopens the saved record, and 23 also sets copy. For
                // example, action 23 after saving plan 7 redirects to PlanForm with id=7,
                // copy=true and saved=true.
                if (action == 22 && Global.ViewModeMobile) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("PlanForm", NameConst, new {id = 0, saved = true});
                return RedirectToAction("PlanForm", NameConst, new {id = item.id, copy = action == 23, saved = true});
            }
        }
       /// <summary>
       /// Static save routine for plans that writes directly to the given context. It returns the
       /// entity that was saved, or the one returned by the pre-save delegate if that delegate is
       /// set.
       /// </summary>
       public static QuabeRio.AppData.plan PlanFormSaveHelper(EntitiesB db, telvorio.Models.planFormViewModel model, HttpRequestBase request)
       {
            // Looks up the posted id. A missing row, including id 0, results in a new plan being
            // added to the context.
            var item = db.plan.Find(model.item.id);
            if (item == null)
            {
                item = db.plan.Add(new QuabeRio.AppData.plan());
            }
			
			// Only year_plan, month_plan and sum_plan are copied from the posted model. Any other
			// posted properties are not applied to the stored entity.
			item.year_plan	= model.item.year_plan;
			item.month_plan	= model.item.month_plan;
			item.sum_plan	= model.item.sum_plan;
            // The pre-save delegate runs before saving and may return a different entity, which
            // then becomes the helper's result.
            if (Plan_FormPreSaveDelegate != null)
            {
                item = Plan_FormPreSaveDelegate(db, model, item);
            }
            // Writes all pending changes on the context at this point.
            Global.EFSave(db, true, true);
            // Runs only after the save has completed. It receives the posted model and the
            // context, not the saved entity.
            if (Plan_FormPostSaveDelegate != null)
            {
                 Plan_FormPostSaveDelegate(model, db);
            }   
            return item;
       }
        /// <summary>
        /// Index page for the sales plan grid. It sorts by due descending, and its add link opens
        /// PlanForm with id 0.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Plan_listIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Sales Plan"),20, false) {AddLink = Global.Path + "Generated/PlanForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false};
                grid.AddSorting(new GridSort { Field = "due", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [MultiTenantAccess]
	[HttpPost]
        public virtual ActionResult GetPlan_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Projects the plan_list rows, including contracts and shipped figures split into
                // EU and other, into the grid model keyed by "id".
                string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, plan_list, plan_listGridViewModel>
                (
						/*db:*/ db,
						/*items:*/ db.plan_list.AsQueryable(),
						/*skip:*/ skip,
						/*take:*/ take,
						/*page:*/ page,
						/*pageSize:*/ pageSize,
						/*idFieldName:*/ "id",
						/*sort:*/ sort,
						/*filter:*/ filter,
						/*base_filter:*/ base_filter,
						/*aggregate:*/ aggregate,
						/*selector:*/ p => new plan_listGridViewModel {
							id	= p.id, 
							due	= p.due, 
							year_plan	= p.year_plan, 
							month_plan	= p.month_plan, 
							sum_plan	= p.sum_plan, 
							contracts	= p.contracts, 
							shipped	= p.shipped, 
							contracts_eu	= p.contracts_eu, 
							shipped_eu	= p.shipped_eu, 
							contracts_other	= p.contracts_other, 
							shipped_other	= p.shipped_other 
						},
						/*custom_override:*/ Plan_list_GridCustomFilterDelegate,
						/*strip_override:*/ Plan_list_GridStripFilterDelegate,
						/*use_object_handling:*/ use_object_handling
                );
                return Content(output, "application/json");
            }
        }
        /// <summary>
        /// Index page for the planning material list. Besides the usual setup, it supplies lookup
        /// lists for four grid columns.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Planning_material_listIndex()
        {
            using (var db = new EntitiesB())
            {
                var grid = new GridViewModel(Global.Label("Planning Material List"),20, false) {AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false};
                grid.AddSorting(new GridSort { Field = "height", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
		// Each lookup delegate gets a default only when it is still null, so a delegate assigned
		// elsewhere takes precedence. The defaults return the whole table ordered by name.
		if (Planning_material_list_profile_group_idGridDelegate == null) { Planning_material_list_profile_group_idGridDelegate = (dbo) => dbo.profile_group.OrderBy(m => m.name).ToList(); }
		if (Planning_material_list_species_idGridDelegate == null) { Planning_material_list_species_idGridDelegate = (dbo) => dbo.species.OrderBy(m => m.name).ToList(); }
		if (Planning_material_list_grade_idGridDelegate == null) { Planning_material_list_grade_idGridDelegate = (dbo) => dbo.grade.OrderBy(m => m.name).ToList(); }
		// The delegate's list is filtered to non-archived entries and reduced to name/id pairs,
		// stored under the grid column name. Because the delegate returns a List, this filtering
		// runs in memory, not in the database.
		grid.AddRelatedData("profile_group_id", Planning_material_list_profile_group_idGridDelegate(db).Where(m=>m.archived==false).Select(a => new {name = a.name, id = a.id}).ToList());
		grid.AddRelatedData("species_id", Planning_material_list_species_idGridDelegate(db).Where(m=>m.archived==false).Select(a => new {name = a.name, id = a.id}).ToList());
		// fj_inclusion takes its choices from the YesNo enum values via EnumDecore rather than
		// from a table, with the same archived filter and name/id shape.
		grid.AddRelatedData("fj_inclusion", EnumDecore.Get<telvorio.Enums.YesNo>().Values.Where(m=>m.archived==false).Select(a => new {name = a.name, id = a.id}).ToList());
		grid.AddRelatedData("grade_id", Planning_material_list_grade_idGridDelegate(db).Where(m=>m.archived==false).Select(a => new {name = a.name, id = a.id}).ToList());
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [MultiTenantAccess]
	[HttpPost]
        public virtual ActionResult GetPlanning_material_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Projects planning_material_list rows, including profile, species, grade, lengths
                // and the special flag, into the grid model keyed by "id".
                string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, planning_material_list, telvorio.Models.planning_material_listGridViewModel>
                (
						/*db:*/ db,
						/*items:*/ db.planning_material_list.AsQueryable(),
						/*skip:*/ skip,
						/*take:*/ take,
						/*page:*/ page,
						/*pageSize:*/ pageSize,
						/*idFieldName:*/ "id",
						/*sort:*/ sort,
						/*filter:*/ filter,
						/*base_filter:*/ base_filter,
						/*aggregate:*/ aggregate,
						/*selector:*/ p => new telvorio.Models.planning_material_listGridViewModel {
							id	= p.id, 
							profile_id	= p.profile_id, 
							profile_group_id	= p.profile_group_id, 
							height	= p.height, 
							width	= p.width, 
							multiplicity	= p.multiplicity, 
							species_id	= p.species_id, 
							fj_inclusion	= p.fj_inclusion, 
							grade_id	= p.grade_id, 
							production_length	= p.production_length, 
							material_length	= p.material_length, 
							treatment_paint_group_id	= p.treatment_paint_group_id, 
							height_profile	= p.height_profile, 
							width_profile	= p.width_profile, 
							special	= p.special 
						},
						/*custom_override:*/ Planning_material_list_GridCustomFilterDelegate,
						/*strip_override:*/ Planning_material_list_GridStripFilterDelegate,
						/*use_object_handling:*/ use_object_handling
                );
                return Content(output, "application/json");
            }
        }
        /// <summary>
        /// Shows the planning phase form, loading by id or falling back to a new planning_phase,
        /// the same way PlanForm does.
        /// </summary>
        public virtual ActionResult Planning_phaseForm(long id = 0, bool copy = false, bool saved = false)
        {
            var model = new telvorio.Models.planning_phaseFormViewModel();
            using (var db = new EntitiesB())
            {
                model.item = db.planning_phase.Find(id);
                if (model.item == null)
                {
                    model.item = new QuabeRio.AppData.planning_phase();
                }
        		// The default list takes wr_enum_value_user rows with enum_id 59, ordered by name.
        		// It keeps non-archived rows plus the row currently selected on the item, so an
        		// archived current value still appears.
        		if (Planning_phase_planning_group_idFormDelegate == null) { Planning_phase_planning_group_idFormDelegate = (mdl, dbo) => dbo.wr_enum_value_user.Where(m => m.enum_id == 59 && (m.archived == false || m.id == mdl.item.planning_group_id)).OrderBy(m => m.name).ToList(); }
        		// Registers the list as the combo source for item.planning_group_id, using "id" as
        		// the value field and "name" as the text field.
        		model.ComboLists.Add("item.planning_group_id", Planning_phase_planning_group_idFormDelegate(model, db), "id", "name", "..", false, false);

                // The preview delegate runs after the combo list is added, so it can change the
                // list as well as the item.
                if (Planning_phase_FormPreviewDelegate != null)
                {
                    model = Planning_phase_FormPreviewDelegate(model);
                }
                // Clearing the id for a copy happens last, after the combo list was built against
                // the original item.
                if (copy) {model.item.id = 0;}
                model.model_saved = saved;
            }
            return View(model);
        }
        /// <summary>
        /// Posts the planning phase form and applies the same action-code redirects as PlanSave.
        /// </summary>
        [ValidateInput(false)]
        [HttpPost]
        public virtual ActionResult Planning_phaseSave(telvorio.Models.planning_phaseFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var item = Planning_phaseFormSaveHelper(db, model, this.Request);
                model.item = item;
                // Casting the session value to string assumes an Index action has already stored a
                // grid URL in this session.
                if (action == 22 && Global.ViewModeMobile) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("Planning_phaseForm", NameConst, new {id = 0, saved = true});
                return RedirectToAction("Planning_phaseForm", NameConst, new {id = item.id, copy = action == 23, saved = true});
            }
        }

    }
}
