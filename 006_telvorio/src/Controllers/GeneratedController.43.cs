/*
 * Serves the edit forms, save handlers, grid pages, archive actions and JSON grid data for five
 * tables: impregnation, paint, paint group, shape and VAT. Not every table has every action. Form
 * actions load one row, or a blank entity, into a form view model. Save actions post that model to
 * a static helper that finds or adds the row, copies its fields and saves, and then redirect
 * according to an action code. Index actions build the grid page and record its URL in session for
 * a later mobile save. The grid fetches rows through the Get...List actions, which pass paging,
 * sort, filter and aggregate input to KendoGridHelper; each action opens and disposes its own
 * EntitiesB context.
 */
namespace telvorio.Controllers
{
	using telvorio;
	using telvorio.Models;
	using QuabeRio;
	using QuabeRio.AppData;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Data.Entity;

	public partial class GeneratedController : Controller
	{
        #region Treatment_impregnation
        /// <summary>
        /// Called by the grid to fetch one page of impregnation rows as JSON. The filter, sort,
        /// paging and aggregate arguments go to KendoGridHelper unchanged, and the lambda below
        /// decides which entity columns reach the client.
        /// </summary>
        [MultiTenantAccess]
		[HttpPost]
		public virtual ActionResult GetTreatment_impregnationList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var db = new EntitiesB())
			{
				// Raises the command timeout to 180 seconds (3 × 60) for this context, so long
				// filtered or aggregated grid queries are not cut off at the Entity Framework
				// default.
				db.Database.CommandTimeout = 3 * 60;
				// The generic arguments are the context, the entity set queried and the row type
				// sent to the grid; "id" is passed as the default sort column. The custom and
				// strip filter delegate fields are passed as they stand.
				string resp = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, QuabeRio.AppData.treatment_impregnation, telvorio.Models.treatment_impregnationGridViewModel>(
					dbContext: db,
					queryableBase: db.treatment_impregnation.AsQueryable(),
					skip: skip,
					take: take,
					page: page,
					pageSize: pageSize,
					defaultSortColumn: "id",
					sort: sort,
					filter: filter,
					baseFilter: base_filter,
					aggregate: aggregate,
					createObjectDelegate: p => new telvorio.Models.treatment_impregnationGridViewModel
					{
						id = p.id,
						name = p.name,
						title = p.title,
						article_part = p.article_part,
						archived = p.archived,
						level_number = p.level_number,
						chemical = p.chemical,
						description = p.description,
						comment = p.comment,
					},
					useObjectHandling: use_object_handling,
					customFilterHandler: Treatment_impregnation_GridCustomFilterDelegate,
					stripFilterHandler: Treatment_impregnation_GridStripFilterDelegate
				);
				// The helper already returns serialized text, so it is sent as is with a JSON
				// content type.
				return Content(resp, "application/json");
			}
		}
        #endregion

		#region Treatment_paint
		/// <summary>
		/// Renders the paint edit form. An id with no row (such as the default 0) gives a blank
		/// entity. With copy set, the loaded values stay but the key becomes 0. Example:
		/// id=42&amp;copy=true shows row 42's values with id 0, so saving inserts a new row rather
		/// than updating 42.
		/// </summary>
		public virtual ActionResult Treatment_paintForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new treatment_paintFormViewModel();
			using (var db = new EntitiesB())
			{
				model.item = db.treatment_paint.Find(id);
				if (model.item == null)
				{
					model.item = new treatment_paint { };
				}
				//Relations
				if (Treatment_paint_treatment_paint_group_idFormDelegate == null)
					Treatment_paint_treatment_paint_group_idFormDelegate = (mdl, dbo) => dbo.treatment_paint_group.Where(m => m.archived == false || m.id == mdl.item.treatment_paint_group_id).OrderBy(m => m.name).ToList();
				// The relation delegate is only created when nothing else has set it. Its default
				// query keeps unarchived groups plus the group the item already references, so an
				// item tied to an archived group still shows that group in the combo. The list is
				// sorted by name, with "id" as value and "name" as text.
				model.ComboLists.Add("item.treatment_paint_group_id", Treatment_paint_treatment_paint_group_idFormDelegate(model, db), "id", "name", "..");
				//Predelegate
				if (Treatment_paint_FormPreviewDelegate != null)
					model = Treatment_paint_FormPreviewDelegate(model);
				// The copy reset runs after the preview delegate, so the key ends at 0 whatever
				// the delegate did.
				if (copy)
				{
					model.item.id = 0;
				}
				// The saved flag comes from the query string; Save's redirects always set it to
				// true.
				model.model_saved = saved;
				return View(model);
			}
		}
        /// <summary>
        /// Posts the paint form. ValidateInput(false) lets fields containing markup pass ASP.NET
        /// request validation. The action code picks the redirect: 22 leaves the form (mobile goes
        /// back to the grid URL that Treatment_paintIndex stored in session, desktop goes to
        /// Home/Blank), 25 opens an empty form, 23 reopens the saved row as a copy, and any other
        /// value reopens the saved row.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Treatment_paintSave(treatment_paintFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var returnvalue = Treatment_paintFormSaveHelper(db, model, Request);
                model.item = returnvalue;
                // The mobile test must come before the plain 22 test; otherwise mobile users would
                // also land on Home/Blank.
                if (Global.ViewModeMobile && action == 22) 
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) 
                    return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("Treatment_paintForm", NameConst, new { id = 0, saved = true });
                // Example: action 23 after saving row 7 redirects with id=7 and copy=true, so the
                // form shows row 7's values under id 0, ready to be saved as a new row.
                return RedirectToAction("Treatment_paintForm", NameConst, new { id = returnvalue.id, copy = (action == 23), saved = true });
            }
        }
		/// <summary>
		/// Static, so other code can call it with any context and a null request. The posted id is
		/// looked up, and a new entity is added when nothing is found. Only the listed fields are
		/// copied; other columns keep their stored values. The pre-save delegate may return a
		/// different entity, which is then the one saved and returned. The post-save delegate runs
		/// only after EFSave.
		/// </summary>
		public static treatment_paint Treatment_paintFormSaveHelper(EntitiesB db, treatment_paintFormViewModel model, HttpRequestBase request)
		{
			var item = db.treatment_paint.Find(model.item.id);
			// A posted id of 0, or one with no row, leads to an insert; any other id updates that
			// row.
			if (item == null)
			{
				item = db.treatment_paint.Add(new treatment_paint { });
			}
			item.name = model.item.name;
			item.title = model.item.title;
			item.article_part = model.item.article_part;
			item.ral_code = model.item.ral_code;
			item.ncs_code = model.item.ncs_code;
			item.rgb_code = model.item.rgb_code;
			item.not_painted = model.item.not_painted;
			item.description = model.item.description;
			item.comment = model.item.comment;
			item.treatment_paint_group_id = model.item.treatment_paint_group_id;
			item.treatment_refinement_mandatory = model.item.treatment_refinement_mandatory;
			item.archived = model.item.archived;
			//PreSave
			if (Treatment_paint_FormPreSaveDelegate != null)
				item = Treatment_paint_FormPreSaveDelegate(db, model, item);
			// Saves every change tracked by this context, including any made by the pre-save
			// delegate.
			Global.EFSave(db);
			//Post Save
			if (Treatment_paint_FormPostSaveDelegate != null)
				Treatment_paint_FormPostSaveDelegate(model, db);
			// Save uses this entity's id to build its redirect.
			return item;
		}
		/// <summary>
		/// Builds the paint grid page. The default filter archived=0 hides archived rows, and rows
		/// are sorted by name ascending. The add link opens the form with id 0, which is a blank
		/// new row; it opens in the "main" target on desktop and in the same window on mobile.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult Treatment_paintIndex()
		{
			using (var db = new EntitiesB())
			{
				GridViewModel viewModel = new GridViewModel(Global.Label("Treatment Paint"), 20, false)
				{
					AddLink = Global.Path + "Generated/Treatment_paintForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { { "archived", "0" } },
					CacheEnabled = false
				};
				viewModel.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				// Lazy loading is turned off before the relation list is loaded, so reading the
				// groups does not fetch their navigation properties.
				db.Configuration.LazyLoadingEnabled = false;
				//Relations
				if (Treatment_paint_treatment_paint_group_idGridDelegate == null)
					Treatment_paint_treatment_paint_group_idGridDelegate = dbo => dbo.treatment_paint_group.OrderBy(m => m.name).ToList();
				// The grid delegate loads every group, and the archived filter then runs in memory
				// after ToList. Unlike the form combo, the grid lookup therefore leaves out
				// archived groups even when rows still reference them. Each entry is a Name/Value
				// pair of group name and id.
				viewModel.AddRelatedData("treatment_paint_group_id",
					Treatment_paint_treatment_paint_group_idGridDelegate(db)
					.Where(m => m.archived == false)
					.Select(a => new { Name = a.name, Value = a.id })
					.ToList()
					);
				//Urls
				viewModel.ApplyUrlOptions();
				ViewData.Model = viewModel;
				// Saves this grid URL so a mobile save with action 22 can return here.
				ControllerContext.HttpContext.Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Soft delete: the row stays in the table and archived is set to true, which hides it from
		/// the grid's default filter. An unknown id changes nothing, but EFSave still runs and the
		/// response is empty either way.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Treatment_paint(int id)
		{
			using (var db = new EntitiesB())
			{
				var item = db.treatment_paint.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		/// <summary>
		/// Same grid data flow as the impregnation list, here for paint rows, with group id and
		/// colour code columns included.
		/// </summary>
		[MultiTenantAccess]
		[HttpPost]
		public virtual ActionResult GetTreatment_paintList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var db = new EntitiesB())
			{
				db.Database.CommandTimeout = 3 * 60;
				string resp = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, QuabeRio.AppData.treatment_paint, telvorio.Models.treatment_paintGridViewModel>(
					dbContext: db,
					queryableBase: db.treatment_paint.AsQueryable(),
					skip: skip,
					take: take,
					page: page,
					pageSize: pageSize,
					defaultSortColumn: "id",
					sort: sort,
					filter: filter,
					baseFilter: base_filter,
					aggregate: aggregate,
					createObjectDelegate: p => new telvorio.Models.treatment_paintGridViewModel
					{
						id = p.id,
						name = p.name,
						title = p.title,
						article_part = p.article_part,
						ral_code = p.ral_code,
						ncs_code = p.ncs_code,
						rgb_code = p.rgb_code,
						not_painted = p.not_painted,
						description = p.description,
						comment = p.comment,
						treatment_paint_group_id = p.treatment_paint_group_id,
						treatment_refinement_mandatory = p.treatment_refinement_mandatory,
						archived = p.archived,
					},
					useObjectHandling: use_object_handling,
					customFilterHandler: Treatment_paint_GridCustomFilterDelegate,
					stripFilterHandler: Treatment_paint_GridStripFilterDelegate
				);
				return Content(resp, "application/json");
			}
		}
		#endregion

		#region Treatment_paint_group
		/// <summary>
		/// Same form flow as the paint form, but with no relation combo lists to fill.
		/// </summary>
		public virtual ActionResult Treatment_paint_groupForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new treatment_paint_groupFormViewModel();
			using (var db = new EntitiesB())
			{
				model.item = db.treatment_paint_group.Find(id);
				if (model.item == null)
				{
					model.item = new treatment_paint_group { };
				}
				//Predelegate
				if (Treatment_paint_group_FormPreviewDelegate != null)
					model = Treatment_paint_group_FormPreviewDelegate(model);
				if (copy)
				{
					model.item.id = 0;
				}
				model.model_saved = saved;
				return View(model);
			}
		}
        /// <summary>
        /// Same action codes and redirects as the paint save; 22 on mobile returns to the URL that
        /// Treatment_paint_groupIndex stored.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Treatment_paint_groupSave(treatment_paint_groupFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var returnvalue = Treatment_paint_groupFormSaveHelper(db, model, Request);
                model.item = returnvalue;
                if (Global.ViewModeMobile && action == 22) 
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) 
                    return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("Treatment_paint_groupForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("Treatment_paint_groupForm", NameConst, new { id = returnvalue.id, copy = (action == 23), saved = true });
            }
        }
		/// <summary>
		/// Finds or adds the group and copies name, article_part, transparent and archived. The
		/// pre-save delegate runs before the single EFSave and the post-save delegate runs after
		/// it.
		/// </summary>
		public static treatment_paint_group Treatment_paint_groupFormSaveHelper(EntitiesB db, treatment_paint_groupFormViewModel model, HttpRequestBase request)
		{
			var item = db.treatment_paint_group.Find(model.item.id);
			if (item == null)
			{
				item = db.treatment_paint_group.Add(new treatment_paint_group { });
			}
			item.name = model.item.name;
			item.article_part = model.item.article_part;
			item.transparent = model.item.transparent;
			item.archived = model.item.archived;
			//PreSave
			if (Treatment_paint_group_FormPreSaveDelegate != null)
				item = Treatment_paint_group_FormPreSaveDelegate(db, model, item);
			Global.EFSave(db);
			//Post Save
			if (Treatment_paint_group_FormPostSaveDelegate != null)
				Treatment_paint_group_FormPostSaveDelegate(model, db);
			return item;
		}
		/// <summary>
		/// Group grid page with the same defaults as the paint grid: unarchived rows only, sorted
		/// by name, with no related lookups.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult Treatment_paint_groupIndex()
		{
			using (var db = new EntitiesB())
			{
				GridViewModel viewModel = new GridViewModel(Global.Label("Treatment Paint Group"), 20, false)
				{
					AddLink = Global.Path + "Generated/Treatment_paint_groupForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { { "archived", "0" } },
					CacheEnabled = false
				};
				viewModel.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				db.Configuration.LazyLoadingEnabled = false;
				//Urls
				viewModel.ApplyUrlOptions();
				ViewData.Model = viewModel;
				ControllerContext.HttpContext.Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Soft-archives one group; paint items that reference it keep the reference.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Treatment_paint_group(int id)
		{
			using (var db = new EntitiesB())
			{
				var item = db.treatment_paint_group.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		/// <summary>
		/// Grid JSON for paint groups through the same KendoGridHelper path.
		/// </summary>
		[MultiTenantAccess]
		[HttpPost]
		public virtual ActionResult GetTreatment_paint_groupList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var db = new EntitiesB())
			{
				db.Database.CommandTimeout = 3 * 60;
				string resp = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, QuabeRio.AppData.treatment_paint_group, telvorio.Models.treatment_paint_groupGridViewModel>(
					dbContext: db,
					queryableBase: db.treatment_paint_group.AsQueryable(),
					skip: skip,
					take: take,
					page: page,
					pageSize: pageSize,
					defaultSortColumn: "id",
					sort: sort,
					filter: filter,
					baseFilter: base_filter,
					aggregate: aggregate,
					createObjectDelegate: p => new telvorio.Models.treatment_paint_groupGridViewModel
					{
						id = p.id,
						name = p.name,
						article_part = p.article_part,
						transparent = p.transparent,
						archived = p.archived,
					},
					useObjectHandling: use_object_handling,
					customFilterHandler: Treatment_paint_group_GridCustomFilterDelegate,
					stripFilterHandler: Treatment_paint_group_GridStripFilterDelegate
				);
				return Content(resp, "application/json");
			}
		}
		#endregion

		#region Treatment_shape
		/// <summary>
		/// Shape form. Beyond the usual load, copy and saved steps, it also puts the file record
		/// for file_id_drawing into model.Files under the form field's name.
		/// </summary>
		public virtual ActionResult Treatment_shapeForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new treatment_shapeFormViewModel();
			using (var db = new EntitiesB())
			{
				model.item = db.treatment_shape.Find(id);
				if (model.item == null)
				{
					model.item = new treatment_shape { };
				}
				//Files
				model.Files["item.file_id_drawing"] = db.wr_file.Find(model.item.file_id_drawing);
				//Predelegate
				if (Treatment_shape_FormPreviewDelegate != null)
					model = Treatment_shape_FormPreviewDelegate(model);
				if (copy)
				{
					model.item.id = 0;
				}
				model.model_saved = saved;
				return View(model);
			}
		}
        /// <summary>
        /// Same action codes and redirects as the paint save, using the URL stored by
        /// Treatment_shapeIndex.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Treatment_shapeSave(treatment_shapeFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var returnvalue = Treatment_shapeFormSaveHelper(db, model, Request);
                model.item = returnvalue;
                if (Global.ViewModeMobile && action == 22) 
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) 
                    return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("Treatment_shapeForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("Treatment_shapeForm", NameConst, new { id = returnvalue.id, copy = (action == 23), saved = true });
            }
        }
		/// <summary>
		/// Unlike the other helpers, this one saves twice. The first save stores the copied fields
		/// (and inserts a new row). Then an upload in the "item.file_id_drawing_file" request field
		/// replaces file_id_drawing, but only when the file handler returns an int; otherwise the
		/// posted value stays. The pre-save delegate runs between the two saves, and the second
		/// save stores the file id and any changes the delegate made.
		/// </summary>
		public static treatment_shape Treatment_shapeFormSaveHelper(EntitiesB db, treatment_shapeFormViewModel model, HttpRequestBase request)
		{
			var item = db.treatment_shape.Find(model.item.id);
			if (item == null)
			{
				item = db.treatment_shape.Add(new treatment_shape { });
			}
			item.name = model.item.name;
			item.title = model.item.title;
			item.article_part = model.item.article_part;
			item.file_id_drawing = model.item.file_id_drawing;
			item.archived = model.item.archived;
			item.description = model.item.description;
			item.comment = model.item.comment;
			// First save, done before any file handling or the pre-save delegate, so the delegate
			// sees a row already written.
			Global.EFSave(db);
			//Files
			if (request != null)
			{
				//file_id_drawing
				if (FileHandler.HandleFileUpload(request, "item.file_id_drawing_file") is int file_id_drawing)
					item.file_id_drawing = file_id_drawing;
			}
			//PreSave
			if (Treatment_shape_FormPreSaveDelegate != null)
				item = Treatment_shape_FormPreSaveDelegate(db, model, item);
			//Save again to save Files
			Global.EFSave(db);
			//Post Save
			if (Treatment_shape_FormPostSaveDelegate != null)
				Treatment_shape_FormPostSaveDelegate(model, db);
			// The returned entity already holds the uploaded file id when an upload succeeded.
			return item;
		}
		/// <summary>
		/// Shape grid page: unarchived rows sorted by name, add link to a blank form.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult Treatment_shapeIndex()
		{
			using (var db = new EntitiesB())
			{
				GridViewModel viewModel = new GridViewModel(Global.Label("Treatment Shape"), 20, false)
				{
					AddLink = Global.Path + "Generated/Treatment_shapeForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { { "archived", "0" } },
					CacheEnabled = false
				};
				viewModel.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				db.Configuration.LazyLoadingEnabled = false;
				//Urls
				viewModel.ApplyUrlOptions();
				ViewData.Model = viewModel;
				ControllerContext.HttpContext.Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Soft-archives a shape; the row stays and drops out of the default grid filter.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Treatment_shape(int id)
		{
			using (var db = new EntitiesB())
			{
				var item = db.treatment_shape.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		/// <summary>
		/// Grid JSON for shapes; file_id_drawing is sent as stored and not resolved to a file.
		/// </summary>
		[MultiTenantAccess]
		[HttpPost]
		public virtual ActionResult GetTreatment_shapeList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var db = new EntitiesB())
			{
				db.Database.CommandTimeout = 3 * 60;
				string resp = QuabeRio.KendoGridHelper.GetFilteredJsonData<EntitiesB, QuabeRio.AppData.treatment_shape, telvorio.Models.treatment_shapeGridViewModel>(
					dbContext: db,
					queryableBase: db.treatment_shape.AsQueryable(),
					skip: skip,
					take: take,
					page: page,
					pageSize: pageSize,
					defaultSortColumn: "id",
					sort: sort,
					filter: filter,
					baseFilter: base_filter,
					aggregate: aggregate,
					createObjectDelegate: p => new telvorio.Models.treatment_shapeGridViewModel
					{
						id = p.id,
						name = p.name,
						title = p.title,
						article_part = p.article_part,
						file_id_drawing = p.file_id_drawing,
						archived = p.archived,
						description = p.description,
						comment = p.comment,
					},
					useObjectHandling: use_object_handling,
					customFilterHandler: Treatment_shape_GridCustomFilterDelegate,
					stripFilterHandler: Treatment_shape_GridStripFilterDelegate
				);
				return Content(resp, "application/json");
			}
		}
		#endregion

		#region Vat
		/// <summary>
		/// VAT form with the common flow: a missing id gives a blank entity, the preview delegate
		/// runs, the copy reset runs, then the saved flag is set.
		/// </summary>
		public virtual ActionResult VatForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new vatFormViewModel();
			using (var db = new EntitiesB())
			{
				model.item = db.vat.Find(id);
				if (model.item == null)
				{
					model.item = new vat { };
				}
				//Predelegate
				if (Vat_FormPreviewDelegate != null)
					model = Vat_FormPreviewDelegate(model);
				if (copy)
				{
					model.item.id = 0;
				}
				model.model_saved = saved;
				return View(model);
			}
		}
        /// <summary>
        /// Same action codes and redirects as the other saves; on mobile, 22 returns to the URL
        /// stored by VatIndex.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult VatSave(vatFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var returnvalue = VatFormSaveHelper(db, model, Request);
                model.item = returnvalue;
                if (Global.ViewModeMobile && action == 22) 
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) 
                    return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("VatForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("VatForm", NameConst, new { id = returnvalue.id, copy = (action == 23), saved = true });
            }
        }
		/// <summary>
		/// Finds or adds the VAT row and copies name, tax_percent, external_accounting_code,
		/// archived and no_turnover. The delegates run before and after the single save.
		/// </summary>
		public static vat VatFormSaveHelper(EntitiesB db, vatFormViewModel model, HttpRequestBase request)
		{
			var item = db.vat.Find(model.item.id);
			if (item == null)
			{
				item = db.vat.Add(new vat { });
			}
			item.name = model.item.name;
			item.tax_percent = model.item.tax_percent;
			item.external_accounting_code = model.item.external_accounting_code;
			item.archived = model.item.archived;
			item.no_turnover = model.item.no_turnover;
			//PreSave
			if (Vat_FormPreSaveDelegate != null)
				item = Vat_FormPreSaveDelegate(db, model, item);
			Global.EFSave(db);
			//Post Save
			if (Vat_FormPostSaveDelegate != null)
				Vat_FormPostSaveDelegate(model, db);
			return item;
		}
		/// <summary>
		/// VAT grid page with the shared defaults: archived rows hidden, sorted by name ascending.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult VatIndex()
		{
			using (var db = new EntitiesB())
			{
				GridViewModel viewModel = new GridViewModel(Global.Label("Vat"), 20, false)
				{
					AddLink = Global.Path + "Generated/VatForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { { "archived", "0" } },
					CacheEnabled = false
				};
				viewModel.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				db.Configuration.LazyLoadingEnabled = false;
				//Urls
				viewModel.ApplyUrlOptions();
				ViewData.Model = viewModel;
				ControllerContext.HttpContext.Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Soft-archives a VAT row by id; an unknown id changes nothing and still returns an empty
		/// result.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Vat(int id)
		{
			using (var db = new EntitiesB())
			{
				var item = db.vat.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		#endregion
	}
}
