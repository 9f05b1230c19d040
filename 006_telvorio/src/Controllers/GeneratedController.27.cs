/*
 * Serves the list, archive and edit screens for processing benches, processing bench groups and
 * processing costs. Index actions build a grid model with a default filter, sort and lookup lists,
 * and remember their own URL in the session. The grid then posts paging, sorting and filtering
 * options to the Get...List actions, which return JSON. Form actions load a record or a blank one,
 * fill drop-down lists and may clear ids for copying. Save actions write through a shared helper,
 * then redirect according to the button pressed, using the grid URL stored by the index actions on
 * mobile.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Enums;
using Telerik.Reporting.Processing;
using Telerik.Reporting.XmlSerialization;
using Environment = System.Environment;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using QuabeRio;
using Xml = System.Xml.Linq;

namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller 
	{

		[MultiTenantAccess]
		public virtual ActionResult Processing_benchIndex()
		{
			using(var db = new EntitiesB())
			{
				// The grid opens with archived set to 0 as its initial filter and 20 as its page
				// size. Its Add link leads to the Work controller rather than to a form in this
				// controller. On mobile the link opens in the same frame, otherwise in the frame
				// called main.
				GridViewModel grid = new GridViewModel(Global.Label("Processing Bench"), 20, false) { AddLink = Global.Path + "Work/BenchUsersFormLink", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = { { "archived", "0" } }, CacheEnabled = false};
				grid.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				db.Configuration.LazyLoadingEnabled = false;


				// Each lookup query is assigned only when its field is still null, so a delegate
				// set elsewhere replaces the default query and is reused here.
				if (Processing_bench_treatment_idGridDelegate == null)
				{
					Processing_bench_treatment_idGridDelegate = (dbo) => dbo.treatment.OrderBy(m => m.name).ToList();
				}
				// The delegate loads every treatment ordered by name, and archived rows are then
				// dropped in memory, after ToList. The grid gets name-to-id pairs for translating
				// treatment_id values into names; the remaining lookups below follow the same
				// pattern.
				grid.AddRelatedData("treatment_id", Processing_bench_treatment_idGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());
				
				if (Processing_bench_grade_id_rejectedGridDelegate == null)
				{
					Processing_bench_grade_id_rejectedGridDelegate = (dbo) => dbo.grade.OrderBy(m => m.name).ToList();
				}
				grid.AddRelatedData("grade_id_rejected", Processing_bench_grade_id_rejectedGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());
				
				if (Processing_bench_printer_idGridDelegate == null)
				{
					Processing_bench_printer_idGridDelegate = (dbo) => dbo.wr_printer.OrderBy(m => m.name).ToList();
				}
				grid.AddRelatedData("printer_id", Processing_bench_printer_idGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());
				
				if (Processing_bench_location_idGridDelegate == null)
				{
					Processing_bench_location_idGridDelegate = (dbo) => dbo.location.OrderBy(m => m.name).ToList();
				}
				grid.AddRelatedData("location_id", Processing_bench_location_idGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());
				
				if (Processing_bench_processing_bench_group_idGridDelegate == null)
				{
					Processing_bench_processing_bench_group_idGridDelegate = (dbo) => dbo.processing_bench_group.OrderBy(m => m.name).ToList();
				}
				grid.AddRelatedData("processing_bench_group_id", Processing_bench_processing_bench_group_idGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());
				
				if (Processing_bench_measurement_batch_idGridDelegate == null)
				{
					Processing_bench_measurement_batch_idGridDelegate = (dbo) => dbo.measurement_batch.OrderBy(m => m.name).ToList();
				}
				grid.AddRelatedData("measurement_batch_id", Processing_bench_measurement_batch_idGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());
				
				if (Processing_bench_packaging_idGridDelegate == null)
				{
					Processing_bench_packaging_idGridDelegate = (dbo) => dbo.packaging.OrderBy(m => m.name).ToList();
				}
				grid.AddRelatedData("packaging_id", Processing_bench_packaging_idGridDelegate(db).Where(m=>!m.archived).Select(a => new KeyValuePair<string, int>( a.name, a.id )).ToList());


				// URL options are applied only after the default sort, filter and related data are
				// set.
				grid.ApplyUrlOptions();
				ViewData.Model = grid;
				// Save actions read this value to return the mobile user to the grid they came
				// from.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri; 
				return View();
			}
		}


		/// <summary>
		/// Archiving is a soft delete that sets the archived flag and keeps the row. An unknown id
		/// changes nothing, but EFSave is still called, and the response is empty either way.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Processing_bench(int id)
		{
			using(var dbo = new EntitiesB())
			{
				processing_bench obj = dbo.processing_bench.Find(id);
				if (obj != null) { obj.archived = true; }

				Global.EFSave(dbo, true, true);
				return new EmptyResult();
			}
		}

		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetProcessing_benchList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new EntitiesB()) 
			{
				// Entity Framework measures this timeout in seconds, so large filtered queries get
				// three minutes.
				dbo.Database.CommandTimeout = 180;
				// The helper applies the base filter, user filter, sort, paging and aggregates to
				// the bench table. It then projects each row through the delegate below and
				// serialises the result to the JSON returned to the grid. The two filter handlers
				// are the delegates declared for this entity, passed in whatever state they hold.
				var jsonData = KendoGridHelper.GetFilteredJsonData(dbContext : dbo,
					queryableBase              : dbo.processing_bench.AsQueryable(),
					skip                   : skip,
					page                   : page,
					pageSize               : pageSize,
					take                   : take,
					defaultSortColumn           :  "users",
					sort                  : sort,
					filter                 : filter,
					baseFilter            : base_filter,
					aggregate             : aggregate,
					createObjectDelegate               : p => new processing_benchGridViewModel {id = p.id,name = p.name,location_id = p.location_id,treatment_id = p.treatment_id,processing_bench_group_id = p.processing_bench_group_id,archived = p.archived,keep_pack_default = p.keep_pack_default,no_processing_outputs_needed = p.no_processing_outputs_needed,keep_pack = p.keep_pack,abc_packs = p.abc_packs,enable_split = p.enable_split,keep_number_base = p.keep_number_base,keep_number_base_default = p.keep_number_base_default,ignore_booked_nrs = p.ignore_booked_nrs,speed = p.speed,setup_minutes = p.setup_minutes,virtual_stock_only = p.virtual_stock_only,volume_based_stock = p.volume_based_stock,fork_lift = p.fork_lift,saw_form = p.saw_form,grade_id_rejected = p.grade_id_rejected,generate_reject_after = p.generate_reject_after,rfid_antenna = p.rfid_antenna,printer_id = p.printer_id,comment = p.comment,function_profile = p.function_profile,function_paint = p.function_paint,function_impregnation = p.function_impregnation,function_shape = p.function_shape,function_kd = p.function_kd,kiln_floor_x = p.kiln_floor_x,kiln_floor_y = p.kiln_floor_y,function_sorting = p.function_sorting,function_other = p.function_other,open_movements_on_pack_creation = p.open_movements_on_pack_creation,api_key = p.api_key,planning_only = p.planning_only,measurement_batch_id = p.measurement_batch_id,packaging_id = p.packaging_id},
					customFilterHandler          : Processing_bench_GridCustomFilterDelegate,
					stripFilterHandler           : Processing_bench_GridStripFilterDelegate,
					useObjectHandling      : use_object_handling
				);
			
				return Content(jsonData, "application/json");
			}
		}



		/// <summary>
		/// An id of 0, or one that matches no row, yields a blank group, and saving it creates a
		/// new record.
		/// </summary>
		public virtual ActionResult Processing_bench_groupForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new processing_bench_groupFormViewModel();

			using(var dbo = new EntitiesB())
			{
				model.item = dbo.processing_bench_group.Find(id);
				if (model.item == null)
				{
					model.item = new processing_bench_group();
				}

				// The preview delegate may replace the whole model before it is shown.
				if(Processing_bench_group_FormPreviewDelegate != null)
				{
					model = Processing_bench_group_FormPreviewDelegate(model);
				}

				//Cloning / Copy records
				if(copy)
				{
					model.item.id = 0;
				}

				model.model_saved = saved;

				return View(model);
			}
		}


		/// <summary>
		/// Input validation is switched off, so submitted field values may contain markup.
		/// </summary>
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult Processing_bench_groupSave(processing_bench_groupFormViewModel model, int action = 0)
		{

			using (var dbo = new EntitiesB()) 
			{

				// The helper saves before any redirect is chosen, so every button value stores the
				// record first.
				var obj = Processing_bench_groupFormSaveHelper(dbo, model, Request);

				//Update model returned
				model.item = obj;

				// This mobile check must come before the general SaveAndClose check, which would
				// otherwise catch the same action and send a mobile user to the blank Home page.
				// On mobile the user returns to the last grid URL stored in the session.
				if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == (int)FormButtonValue.SaveAndClose) return RedirectToAction("Blank", "Home");
				if (action == (int)FormButtonValue.SaveAndNew) return RedirectToAction("Processing_bench_groupForm", NameConst, new { id = 0, saved = true });

				// Any other action value, Copy included, reopens the saved record. With Copy the
				// form action then clears its id, so the next save creates a duplicate.
				return RedirectToAction("Processing_bench_groupForm", NameConst, new { id = obj.id, copy = (action == (int)FormButtonValue.Copy), saved = true });
			}
		}


		/// <summary>
		/// Finds the group by the posted id and adds a new entity when none matches, for example
		/// for id 0. It copies only name and archived, calls the pre-save delegate, saves, then
		/// calls the post-save delegate. The pre-save delegate may return a different object, and
		/// that object is returned to the caller, which redirects using its id.
		/// </summary>
		public static processing_bench_group Processing_bench_groupFormSaveHelper(EntitiesB db, processing_bench_groupFormViewModel model, HttpRequestBase request)
		{

			//Create new / Update
			processing_bench_group obj = db.processing_bench_group.Find(model.item.id);
			if (obj == null)
			{
				obj = db.processing_bench_group.Add(new processing_bench_group());
			}

			//Database mapping
			obj.name = model.item.name;
			obj.archived = model.item.archived;

			// The pre-save delegate runs before EFSave, so any changes it makes go into the same
			// save.
			if(Processing_bench_group_FormPreSaveDelegate != null)
			{
				obj = Processing_bench_group_FormPreSaveDelegate(db, model, obj);
			}
			
			Global.EFSave(db, true, true);

			// The post-save delegate gets the posted model and the context but not the saved
			// entity.
			if(Processing_bench_group_FormPostSaveDelegate != null)
			{
				Processing_bench_group_FormPostSaveDelegate(model, db);
			}

			return obj;
		}




		[MultiTenantAccess]
		public virtual ActionResult Processing_bench_groupIndex()
		{
			using(var dbo = new EntitiesB())
			{
				// The grid opens on non-archived groups sorted by name. New records open the form
				// with id 0.
				GridViewModel grid = new GridViewModel(Global.Label("Processing Bench Group"), 20, false) { AddLink = Global.Path + "Generated/Processing_bench_groupForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = { { "archived", "0" } }, CacheEnabled = false};
				grid.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				grid.ApplyUrlOptions();
				ViewData.Model = grid;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri; 
				return View();
			}
		}


		[HttpPost]
		public virtual ActionResult Archive_Processing_bench_group(int id)
		{
			using(var dbo = new EntitiesB())
			{
				processing_bench_group obj = dbo.processing_bench_group.Find(id);
				if (obj != null) { obj.archived = true; }

				Global.EFSave(dbo, true, true);
				return new EmptyResult();
			}
		}

		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetProcessing_bench_groupList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new EntitiesB()) 
			{
				dbo.Database.CommandTimeout = 180;
				// Groups default to sorting by id when the grid sends no sort, and each row is
				// projected to id, name and archived only.
				var jsonData = KendoGridHelper.GetFilteredJsonData(dbContext : dbo,
					queryableBase              : dbo.processing_bench_group.AsQueryable(),
					skip                   : skip,
					page                   : page,
					pageSize               : pageSize,
					take                   : take,
					defaultSortColumn           :  "id",
					sort                  : sort,
					filter                 : filter,
					baseFilter            : base_filter,
					aggregate             : aggregate,
					createObjectDelegate               : p => new processing_bench_groupGridViewModel {id = p.id,name = p.name,archived = p.archived},
					customFilterHandler          : Processing_bench_group_GridCustomFilterDelegate,
					stripFilterHandler           : Processing_bench_group_GridStripFilterDelegate,
					useObjectHandling      : use_object_handling
				);
			
				return Content(jsonData, "application/json");
			}
		}



		/// <summary>
		/// The id is a long, while the archive actions take an int.
		/// </summary>
		public virtual ActionResult Processing_costForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new processing_costFormViewModel();

			using(var db = new EntitiesB())
			{
				model.item = db.processing_cost.Find(id);
				if (model.item == null)
				{
					model.item = new processing_cost();
				}

				if(Processing_cost_grade_idFormDelegate == null)
				{
					// The list holds active grades plus the grade already chosen on this record,
					// even if that grade has since been archived, so an edit keeps its current
					// value. For a new record only active grades are listed. The role, bench and
					// article lists use the same rule.
					Processing_cost_grade_idFormDelegate = (mdl, dbo) => dbo.grade.Where(m=>!m.archived || m.id == mdl.item.grade_id).OrderBy(m=>m.name).ToList();
				}

				model.ComboLists.Add("item.grade_id", Processing_cost_grade_idFormDelegate(model, db), "id", "name", "..");


				if(Processing_cost_processing_role_idFormDelegate == null)
				{
					Processing_cost_processing_role_idFormDelegate = (mdl, dbo) => dbo.processing_role.Where(m=>!m.archived || m.id == mdl.item.processing_role_id).OrderBy(m=>m.name).ToList();
				}

				model.ComboLists.Add("item.processing_role_id", Processing_cost_processing_role_idFormDelegate(model, db), "id", "name", "..");


				if(Processing_cost_processing_bench_idFormDelegate == null)
				{
					Processing_cost_processing_bench_idFormDelegate = (mdl, dbo) => dbo.processing_bench.Where(m=>!m.archived || m.id == mdl.item.processing_bench_id).OrderBy(m=>m.name).ToList();
				}

				model.ComboLists.Add("item.processing_bench_id", Processing_cost_processing_bench_idFormDelegate(model, db), "id", "name", "..");


				// Price basis choices come from the PriceBasis enum, not from a table.
				model.ComboLists.Add("item.price_basis_id", EnumDecore.Get<PriceBasis>().Values);

				if(Processing_cost_user_idFormDelegate == null)
				{
					// Users are read into memory before projection, so each list entry pairs the
					// id with name_system, not with the plain name the query sorts by.
					Processing_cost_user_idFormDelegate = (mdl, dbo) => dbo.wr_user.Where(m=>!m.archived || m.id == mdl.item.user_id).OrderBy(m=>m.name).ToList().Select(u=>new KeyValuePair<int, string>(u.id, u.name_system));
				}
				model.ComboLists.Add("item.user_id", Processing_cost_user_idFormDelegate(model, db), "id", "name", "..");


				if(Processing_cost_article_idFormDelegate == null)
				{
					Processing_cost_article_idFormDelegate = (mdl, dbo) => dbo.article.Where(m=>!m.archived || m.id == mdl.item.article_id).OrderBy(m=>m.name).ToList();
				}

				model.ComboLists.Add("item.article_id", Processing_cost_article_idFormDelegate(model, db), "id", "name", "..");


				// Partition choices come from the ProcessingOutputPartition enum.
				model.ComboLists.Add("item.processing_partition_id", EnumDecore.Get<ProcessingOutputPartition>().Values);

				if(Processing_cost_FormPreviewDelegate != null)
				{
					model = Processing_cost_FormPreviewDelegate(model);
				}

				//Cloning / Copy records
				if(copy)
				{
					model.item.id = 0;
					model.item.number = 0;
				}

				model.model_saved = saved;

				return View(model);
			}
		}


		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult Processing_costSave(processing_costFormViewModel model, int action = 0)
		{

			using (var dbo = new EntitiesB()) 
			{

				// The result, including its id, is used below both to refill the model and to
				// choose the redirect.
				var obj = Processing_costFormSaveHelper(dbo, model, Request);

				//Update model returned
				model.item = obj;

				// As with groups, the mobile check must come first. Otherwise the general
				// SaveAndClose branch would take the same action value.
				if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == (int)FormButtonValue.SaveAndClose) return RedirectToAction("Blank", "Home");
				if (action == (int)FormButtonValue.SaveAndNew) return RedirectToAction("Processing_costForm", NameConst, new { id = 0, saved = true });

				// Reopens the saved cost; with Copy the form clears id and number so the next save
				// inserts a new row.
				return RedirectToAction("Processing_costForm", NameConst, new { id = obj.id, copy = (action == (int)FormButtonValue.Copy), saved = true });
			}
		}

	}

}
