/*
 * Serves three admin grids from one data context: the processing work list, its simple variant,
 * and product groups, plus a product group edit form. Index actions build a grid model with an
 * archived = 0 default filter, a default sort and dropdown data for foreign-key columns. They also
 * store the page URL in Session, which Product_groupSave reads back for mobile action 22. The grid
 * then calls the Get…List actions for JSON rows, and the Save…List and Archive_… actions for
 * inline edits and archiving. Product group editing runs from Product_groupForm to
 * Product_groupSave, which hands persistence to the static Product_groupFormSaveHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        [QuabeRio.MultiTenantAccess]
        public virtual ActionResult Processing_work_listIndex()
        {
            using (var dbo = new QuabeRio.AppData.EntitiesB())
            {
				// The Filter initializer with archived set to "0" makes the grid open with
				// archived rows hidden.
				var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Processing Work List"), 20)
				{
					AddLink = QuabeRio.Global.Path + "Work/Form/0",
					AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
					Filter = 
					{
						{ "archived", "0" }
					},
                    CacheEnabled = false
				};
				// Inline edits are posted to SaveProcessing_work_listList below, and
				// AddEditableField limits them to the comment and archived columns.
				model.EditDataUrl = QuabeRio.Global.Path + "Generated/SaveProcessing_work_listList";
				model.AddEditableField("comment", "archived");
				// The default order is newest start_time first. The simple variant sorts by
				// number_full ascending instead.
				model.AddSorting(new QuabeRio.GridSort { Field = "start_time", Dir = "desc" });
				
                // With lazy loading off, navigation properties on the entities loaded below are
                // not fetched when touched, so the dropdown projections read only plain columns.
                dbo.Configuration.LazyLoadingEnabled = false;
				// Each lookup delegate gets a default query only when it is still null, so a
				// delegate assigned elsewhere beforehand replaces the default query.
				if (Processing_work_list_processing_bench_idGridDelegate == null)
				{
					Processing_work_list_processing_bench_idGridDelegate = db => db.processing_bench.OrderBy(m => m.name).ToList();
				}
				if (Processing_work_list_location_idGridDelegate == null)
				{
					Processing_work_list_location_idGridDelegate = db => db.location.OrderBy(m => m.name).ToList();
				}
				if (Processing_work_list_processing_bench_group_idGridDelegate == null)
				{
					Processing_work_list_processing_bench_group_idGridDelegate = db => db.processing_bench_group.OrderBy(m => m.name).ToList();
				}
				if (Processing_work_list_processing_work_group_idGridDelegate == null)
				{
					Processing_work_list_processing_work_group_idGridDelegate = db => db.processing_work_group.OrderBy(m => m.number).ToList();
				}
				// The delegate runs ToList before the archived filter, so all benches are loaded
				// and the archived ones are dropped in memory. Each entry becomes a text/value
				// pair for the dropdown of that column.
				model.AddRelatedData("processing_bench_id",
					Processing_work_list_processing_bench_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				// Status options come from the ProcessingWorkStatus enum through EnumDecore, not
				// from the database, and are shaped into the same text/value pairs.
				model.AddRelatedData("work_status_id",
					QuabeRio.EnumDecore.Get<telvorio.Enums.ProcessingWorkStatus>().Values
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				model.AddRelatedData("price_basis_id",
					QuabeRio.EnumDecore.Get<telvorio.Enums.PriceBasis>().Values
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				model.AddRelatedData("location_id",
					Processing_work_list_location_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				model.AddRelatedData("processing_bench_group_id",
					Processing_work_list_processing_bench_group_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				// Work groups show their number as the dropdown text, which matches the delegate
				// sorting them by number rather than by name.
				model.AddRelatedData("processing_work_group_id",
					Processing_work_list_processing_work_group_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.number,
							value = a.id,
						}).ToList());
				
				// Called after the default filter, sort, editable fields and related data have all
				// been set on the model.
				model.ApplyUrlOptions();
				ViewData.Model = model;
				// Product_groupSave reads this key to send a mobile user back to the last grid
				// opened.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        
		/// <summary>
		/// Soft delete: the row is only flagged archived. An id that matches nothing is ignored,
		/// the save still runs, and the response is empty either way.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Processing_work_list(int id)
        {
			using (var db = new QuabeRio.AppData.EntitiesB())
			{
				var item = db.processing_work_list.Find(id);
				if (item != null) item.archived = true;
				QuabeRio.Global.EFSave(db, true);
				return new EmptyResult();
			}
        }

		[HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProcessing_work_listList(
			int skip, int? take, int page, int? pageSize,
			List<QuabeRio.GridSort> sort = null,
			QuabeRio.GridFilter filter = null,
			List<QuabeRio.GridAggregate> aggregate = null,
			bool use_object_handling = false,
            QuabeRio.GridFilter base_filter = null,
            bool cache_include_history = false)
        {
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// Raises the SQL command timeout to 180 seconds for the filtered, paged grid
				// query.
				dbo.Database.CommandTimeout = 180;
				// The helper takes the base query, Kendo paging/sort/filter/aggregate arguments
				// and a projection into the grid view model, and returns a JSON string.
				// "number_full" is passed where the other two lists pass "id". The custom and
				// strip filter delegates let outside code adjust the filtering.
				var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(dbo, dbo.processing_work_list.AsQueryable(), skip, take, page, pageSize, "number_full", sort, filter, base_filter, aggregate, p => new telvorio.Models.processing_work_listGridViewModel
					{
						number_full = p.number_full,
						order_number_full = p.order_number_full,
						processing_bench_id = p.processing_bench_id,
						location_id = p.location_id,
						processing_bench_group_id = p.processing_bench_group_id,
						id = p.id,
						start_time = p.start_time,
						due_time = p.due_time,
						stock_make = p.stock_make,
						stock_use = p.stock_use,
						duration_hours = p.duration_hours,
						work_status_id = p.work_status_id,
						order_finished = p.order_finished,
						processing_work_group_id = p.processing_work_group_id,
						comment = p.comment,
						price = p.price,
						price_basis_id = p.price_basis_id,
						processing_order_id = p.processing_order_id,
						out_pack_count = p.out_pack_count,
						in_pack_count = p.in_pack_count,
						out_volume_sales = p.out_volume_sales,
						in_volume_sales = p.in_volume_sales,
						out_base_price = p.out_base_price,
						out_base_price_initial = p.out_base_price_initial,
						in_base_price = p.in_base_price,
						out_prev_treat = p.out_prev_treat,
						in_all_treat = p.in_all_treat,
						out_price = p.out_price,
						in_price = p.in_price,
						out_volume_purchase = p.out_volume_purchase,
						in_volume_purchase = p.in_volume_purchase,
						orderer_name = p.orderer_name,
						executor_name = p.executor_name,
						out_meters = p.out_meters,
						in_meters = p.in_meters,
						value_change = p.value_change,
						price_production = p.price_production,
						packs_through = p.packs_through,
						volume_through = p.volume_through,
						meters_through = p.meters_through,
						treatment_cost = p.treatment_cost,
						invoice_nr = p.invoice_nr,
						waybill_nr = p.waybill_nr,
						archived = p.archived,
					},
					Processing_work_list_GridCustomFilterDelegate,
					Processing_work_list_GridStripFilterDelegate, use_object_handling);
				return Content(jsonData, "application/json");
			}
		}

		[HttpPost]
		public virtual ActionResult SaveProcessing_work_listList(List<telvorio.Models.processing_work_listGridViewModel> items)
		{
			using (var db = new QuabeRio.AppData.EntitiesB())
			{
				db.Configuration.LazyLoadingEnabled = false;
				// Items are saved one at a time, each with its own EFSave. If one fails, the error
				// is logged and a "Conflicting changes" response is returned at once, while the
				// items saved before it stay saved and the later ones are not tried.
				foreach (var item in items.ToList())
				{
					try
					{
						telvorio.Classes.EditableGridHelper.UpdateProcessingWork(db, item);
						QuabeRio.Global.EFSave(db, true);
					}
					catch (Exception ex)
					{
						QuabeRio.Exceptions.LogError(ex);
						return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new { Errors = "Conflicting changes" }), "application/json");
					}
				}
				// On success the posted items are echoed back unchanged under Data, as the grid's
				// reply after the edit.
				return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new { Data = items }), "application/json");
			}
		}

        [QuabeRio.MultiTenantAccess]
        public virtual ActionResult Processing_work_list_simpleIndex()
        {
            using (var dbo = new QuabeRio.AppData.EntitiesB())
            {
				var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Processing Work List"), 20)
				{
					AddLink = QuabeRio.Global.Path + "Work/Form/0",
					AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
					Filter = 
					{
						{ "archived", "0" }
					},
					CacheEnabled = false
				};
				// The simple grid posts its edits to its own save action, which uses
				// UpdateProcessingWorkSimple.
				model.EditDataUrl = QuabeRio.Global.Path + "Generated/SaveProcessing_work_list_simpleList";
				model.AddEditableField("comment", "archived");
				model.AddSorting(new QuabeRio.GridSort { Field = "number_full", Dir = "asc" });
				
                dbo.Configuration.LazyLoadingEnabled = false;
				// Same null-guarded default lookups as the full list, minus the work group lookup,
				// since this grid has no processing_work_group_id column.
				if (Processing_work_list_simple_processing_bench_idGridDelegate == null)
				{
					Processing_work_list_simple_processing_bench_idGridDelegate = db => db.processing_bench.OrderBy(m => m.name).ToList();
				}
				if (Processing_work_list_simple_location_idGridDelegate == null)
				{
					Processing_work_list_simple_location_idGridDelegate = db => db.location.OrderBy(m => m.name).ToList();
				}
				if (Processing_work_list_simple_processing_bench_group_idGridDelegate == null)
				{
					Processing_work_list_simple_processing_bench_group_idGridDelegate = db => db.processing_bench_group.OrderBy(m => m.name).ToList();
				}
				model.AddRelatedData("work_status_id",
					QuabeRio.EnumDecore.Get<telvorio.Enums.ProcessingWorkStatus>().Values
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				model.AddRelatedData("processing_bench_id",
					Processing_work_list_simple_processing_bench_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				model.AddRelatedData("location_id",
					Processing_work_list_simple_location_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				model.AddRelatedData("processing_bench_group_id",
					Processing_work_list_simple_processing_bench_group_idGridDelegate(dbo)
						.Where(m => m.archived == false)
						.Select(a => new
						{
							text = a.name,
							value = a.id,
						}).ToList());
				
				model.ApplyUrlOptions();
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// Unlike the other index actions, this one renders an explicit view under
				// Views/Manual rather than the view found by convention.
				return View(QuabeRio.Global.Path + "Views/Manual/Processing_work_list_simpleIndex.cshtml", model);
            }
        }
        
		[HttpPost]
		public virtual ActionResult Archive_Processing_work_list_simple(int id)
        {
			using (var db = new QuabeRio.AppData.EntitiesB())
			{
				// Archives through the processing_work_list_simple set, a different set from the
				// one Archive_Processing_work_list uses.
				var item = db.processing_work_list_simple.Find(id);
				if (item != null) item.archived = true;
				QuabeRio.Global.EFSave(db, true);
				return new EmptyResult();
			}
        }

		[HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProcessing_work_list_simpleList(
			int skip, int? take, int page, int? pageSize,
			List<QuabeRio.GridSort> sort = null,
			QuabeRio.GridFilter filter = null,
			List<QuabeRio.GridAggregate> aggregate = null,
			bool use_object_handling = false,
            QuabeRio.GridFilter base_filter = null,
            bool cache_include_history = false)
        {
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				dbo.Database.CommandTimeout = 180;
				// The simple projection leaves out the price, volume, pack and meter columns of
				// the full list, and its string argument is "id".
				var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(dbo, dbo.processing_work_list_simple.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.processing_work_list_simpleGridViewModel
					{
						id = p.id,
						number_full = p.number_full,
						order_number_full = p.order_number_full,
						processing_bench_id = p.processing_bench_id,
						location_id = p.location_id,
						processing_bench_group_id = p.processing_bench_group_id,
						start_time = p.start_time,
						due_time = p.due_time,
						duration_hours = p.duration_hours,
						work_status_id = p.work_status_id,
						order_finished = p.order_finished,
						orderer_name = p.orderer_name,
						executor_name = p.executor_name,
						comment = p.comment,
						invoice_nr = p.invoice_nr,
						waybill_nr = p.waybill_nr,
						archived = p.archived,
					},
					Processing_work_list_simple_GridCustomFilterDelegate,
					Processing_work_list_simple_GridStripFilterDelegate, use_object_handling);
				return Content(jsonData, "application/json");
			}
		}

		[HttpPost]
		public virtual ActionResult SaveProcessing_work_list_simpleList(List<telvorio.Models.processing_work_list_simpleGridViewModel> items)
		{
			using (var db = new QuabeRio.AppData.EntitiesB())
			{
				db.Configuration.LazyLoadingEnabled = false;
				foreach (var item in items.ToList())
				{
					try
					{
						// Same per-item save and stop-on-first-error pattern as
						// SaveProcessing_work_listList.
						telvorio.Classes.EditableGridHelper.UpdateProcessingWorkSimple(db, item);
						QuabeRio.Global.EFSave(db, true);
					}
					catch (Exception ex)
					{
						QuabeRio.Exceptions.LogError(ex);
						return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new { Errors = "Conflicting changes" }), "application/json");
					}
				}
				return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new { Data = items }), "application/json");
			}
		}

        /// <summary>
        /// An id of 0, or any id not found, gives an empty new product_group. The preview delegate
        /// may replace the whole model before the view sees it.
        /// </summary>
        public virtual ActionResult Product_groupForm(long id = 0, bool copy = false, bool saved = false)
        {
			var model = new telvorio.Models.product_groupFormViewModel();
			using (var dbo = new QuabeRio.AppData.EntitiesB())
            {
                model.item = dbo.product_group.Find(id);
                if (model.item == null)
                {
                    model.item = new QuabeRio.AppData.product_group();
                }
				if (Product_group_FormPreviewDelegate != null)
				{
					model = Product_group_FormPreviewDelegate(model);
				}
				// Zeroing the id after loading makes the form show the existing values but save
				// them as a new row, because the save helper finds no row with id 0 and adds one.
				if (copy)
                {
                    model.item.id = 0;
                }
				// saved is set by the redirects in Product_groupSave, so the reloaded form can
				// tell that it follows a save.
				model.model_saved = saved;
				return View(model);
            }
        }
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Product_groupSave(telvorio.Models.product_groupFormViewModel model, int action = 0)
        {
			using (var db = new QuabeRio.AppData.EntitiesB())
			{
				var item = Product_groupFormSaveHelper(db, model, Request);
				model.item = item;

				// Action codes, checked in order: 22 on mobile returns to the grid URL stored in
				// Session; 22 otherwise goes to Home/Blank; 25 opens an empty form for a new
				// record. Any other code reloads the saved record, and 23 reloads it as a copy,
				// for example action 23 after saving id 7 redirects to the form with id 7 and copy
				// set to true.
				if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == 22) return RedirectToAction("Blank", "Home");
				if (action == 25) return RedirectToAction("Product_groupForm", NameConst, new { id = 0, saved = true });
				return RedirectToAction("Product_groupForm", NameConst, new { id = item.id, copy = action == 23, saved = true });
			}
		}

		/// <summary>
		/// Static, so it can be called without a controller instance. It looks up model.item.id and
		/// adds a new entity when nothing is found, id 0 included.
		/// </summary>
		public static QuabeRio.AppData.product_group Product_groupFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.product_groupFormViewModel model, System.Web.HttpRequestBase request)
        {
		
			var item = db.product_group.Find(model.item.id);
			if (item == null)
			{
				item = db.product_group.Add(new QuabeRio.AppData.product_group());
			}
			// Only name, isactive and archived are copied from the posted model. Other columns
			// keep their stored values, or their defaults on a new row.
			item.name = model.item.name;
			item.isactive = model.item.isactive;
			item.archived = model.item.archived;
			// The pre-save delegate runs before EFSave and may return a different entity, which is
			// then the one returned to the caller.
			if (Product_group_FormPreSaveDelegate != null)
			{
				item = Product_group_FormPreSaveDelegate(db, model, item);
			}
			QuabeRio.Global.EFSave(db, true);
			// The post-save delegate runs only after EFSave has completed, and it receives the
			// model and the context, not the saved item.
			if (Product_group_FormPostSaveDelegate != null)
			{
				Product_group_FormPostSaveDelegate(model, db);
			}
			return item;
		}

		[QuabeRio.MultiTenantAccess]
        public virtual ActionResult Product_groupIndex()
        {
            using (var dbo = new QuabeRio.AppData.EntitiesB())
            {
				// The Add link opens Product_groupForm with id 0, which the form treats as a new
				// record.
				var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Pack Groups"), 20)
				{
					AddLink = QuabeRio.Global.Path + "Generated/Product_groupForm/0",
					AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
					Filter = 
					{
						{ "archived", "0" }
					},
					CacheEnabled = false
				};
				model.AddSorting(new QuabeRio.GridSort { Field = "name", Dir = "asc" });
				
                dbo.Configuration.LazyLoadingEnabled = false;
				
				model.ApplyUrlOptions();
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        
		[HttpPost]
		public virtual ActionResult Archive_Product_group(int id)
        {
			using (var db = new QuabeRio.AppData.EntitiesB())
			{
				// Same soft delete as the work list archives: a missing id is ignored and the save
				// still runs.
				var item = db.product_group.Find(id);
				if (item != null) item.archived = true;
				QuabeRio.Global.EFSave(db, true);
				return new EmptyResult();
			}
        }

		[HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProduct_groupList(
			int skip, int? take, int page, int? pageSize,
			List<QuabeRio.GridSort> sort = null,
			QuabeRio.GridFilter filter = null,
			List<QuabeRio.GridAggregate> aggregate = null,
			bool use_object_handling = false,
            QuabeRio.GridFilter base_filter = null,
            bool cache_include_history = false)
        {
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				dbo.Database.CommandTimeout = 180;
				// Product group rows are projected to just id, name, isactive and archived.
				var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(dbo, dbo.product_group.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.product_groupGridViewModel
					{
						id = p.id,
						name = p.name,
						isactive = p.isactive,
						archived = p.archived,
					},
					Product_group_GridCustomFilterDelegate,
					Product_group_GridStripFilterDelegate, use_object_handling);
				return Content(jsonData, "application/json");
			}
		}

	}
}
