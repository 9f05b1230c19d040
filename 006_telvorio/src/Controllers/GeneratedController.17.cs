/*
 * Serves the Kendo grid and form endpoints for three tables: paged JSON lists for external
 * connections and fixed costs, a fixed-cost grid page with inline editing and dropdown data, a
 * batch save for edited fixed-cost rows, and a load-and-save form for general rules. Each action
 * opens its own EntitiesB context, and the using block disposes it when the action returns. Lookup
 * delegates are filled with a default query only when they are null, so a delegate that is already
 * set is used instead. Grid pages record their URL in the session, and the general-rule save reads
 * it back to return a mobile user to that grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using System.Data.Entity;
using Newtonsoft.Json;
using telvorio.Models;
using Woodpecker.APInterface;
using telvorio.Enums;
using ArticleOwnerT = telvorio.Enums.ProcessingOutputPartition;
using telvorio.Classes;
using AppData = QuabeRio.AppData;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Receives the grid's paging, sorting, filtering and aggregate settings and returns one
        /// page of external connections as a JSON string; "id" is passed to the helper as the key
        /// column.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetExternal_connectionList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new AppData.EntitiesB())
            {
                // The command timeout is in seconds, so filtered or aggregated grid queries may
                // run up to three minutes before they fail.
                dbo.Database.CommandTimeout = 180;
				// The table stays an IQueryable so the helper can compose filters, sorting and
				// paging before anything is read.
				var entity = dbo.external_connection.AsQueryable();
				// The projection decides which columns reach the client; a column left out of it
				// cannot be shown or filtered in the grid.
				var data = QuabeRio.KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB, AppData.external_connection, external_connectionGridViewModel>(
									dbo,
									entity,
									skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
									p => new external_connectionGridViewModel
									{
									id = p.id,
									account_id = p.account_id,
									url = p.url,
									username = p.username,
									domain = p.domain,
								
									contracts = p.contracts,
									specification_do_not_match_contract = p.specification_do_not_match_contract,
									specification_use_contract_number_directly = p.specification_use_contract_number_directly,
									specs_direct = p.specs_direct,
									specs_other = p.specs_other,
									processing = p.processing,
									archived = p.archived,
									pack_size_purchase = p.pack_size_purchase,
									contract_size1 = p.contract_size1,
									pack_size_sales = p.pack_size_sales,
									contract_size2 = p.contract_size2,
									pack_size_purchase_c = p.pack_size_purchase_c,
									contract_size3 = p.contract_size3,
									pack_size_sales_c = p.pack_size_sales_c
									}, External_connection_GridCustomFilterDelegate, External_connection_GridStripFilterDelegate, use_object_handling);

                return Content(data, "application/json");
            }
        }

        [MultiTenantAccess]
        public virtual ActionResult Fixed_costIndex()
        {
            using (var dbo = new AppData.EntitiesB())
            {
				// Builds the grid description the view renders, with its title passed through
				// Global.Label.
				var grid = new GridViewModel(Global.Label("Fixed Cost"));
                // Falls back to an empty add link when Global.Path is null.
                grid.AddLink = Global.Path ?? "";
                // In mobile view mode, the add link opens in the same window.
                grid.AddTarget = Global.ViewModeMobile ? "_self" : "";
                grid.CacheEnabled = false;
				// Inline edits post to SaveFixed_costList, which copies every field named in the
				// editable list below, so the two lists must change together.
				grid.EditDataUrl = Global.Path + "Generated/SaveFixed_costList";
				grid.AddEditableField("id", "price", "valid_from", "valid_to", "grade_id", "species_id", "processing_partition_id", "kd_min", "kd_max", "height_min", "height_max", "width_min", "width_max", "length_min", "length_max", "treatment_paint_id", "treatment_impregnation_id", "treatment_shape_id", "packaging_id", "only_for_no_input", "sort_nr");

				// The grid is sorted by price, highest first, until the user picks another sort.
				grid.AddSorting(new GridSort { Field = "price", Dir = "desc" });
				
				// With lazy loading off, reading the lookup rows below does not start extra
				// queries for related entities.
				dbo.Configuration.LazyLoadingEnabled = false;

				// Each lookup delegate is set to a default only when it is null; the defaults load
				// the whole table ordered by name.
				if (Fixed_cost_grade_idGridDelegate == null)
				{
					Fixed_cost_grade_idGridDelegate = db => db.grade.OrderBy(m => m.name).ToList();
				}
				if (Fixed_cost_species_idGridDelegate == null)
				{
					Fixed_cost_species_idGridDelegate = db => db.species.OrderBy(m => m.name).ToList();
				}
				if (Fixed_cost_treatment_paint_idGridDelegate == null)
				{
					Fixed_cost_treatment_paint_idGridDelegate = db => db.treatment_paint.OrderBy(m => m.name).ToList();
				}
				if (Fixed_cost_treatment_impregnation_idGridDelegate == null)
				{
					Fixed_cost_treatment_impregnation_idGridDelegate = db => db.treatment_impregnation.OrderBy(m => m.name).ToList();
				}
				if (Fixed_cost_treatment_shape_idGridDelegate == null)
				{
					Fixed_cost_treatment_shape_idGridDelegate = db => db.treatment_shape.OrderBy(m => m.name).ToList();
				}
				if (Fixed_cost_packaging_idGridDelegate == null)
				{
					Fixed_cost_packaging_idGridDelegate = db => db.packaging.OrderBy(m => m.name).ToList();
				}
				
				// The delegates return materialized lists, so the archived filter runs in memory;
				// every dropdown gets text/value pairs, and archived rows are left out even when a
				// fixed cost still points to one.
				grid.AddRelatedData("grade_id", Fixed_cost_grade_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new {text = a.name, value = a.id}).ToList());
				grid.AddRelatedData("species_id", Fixed_cost_species_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new {text = a.name, value = a.id}).ToList());
				// Processing partitions come from the ProcessingOutputPartition enum's decorations
				// rather than the database, and they show their short name.
				grid.AddRelatedData("processing_partition_id", EnumDecore.Get<ProcessingOutputPartition>().Values.Where(m => !m.archived).Select(a => new {text = a.name_short, value = a.id}).ToList());
				grid.AddRelatedData("treatment_paint_id", Fixed_cost_treatment_paint_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new {text = a.name, value = a.id}).ToList());
				grid.AddRelatedData("treatment_impregnation_id", Fixed_cost_treatment_impregnation_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new {text = a.name, value = a.id}).ToList());
				grid.AddRelatedData("treatment_shape_id", Fixed_cost_treatment_shape_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new {text = a.name, value = a.id}).ToList());
				grid.AddRelatedData("packaging_id", Fixed_cost_packaging_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new {text = a.name, value = a.id}).ToList());
                grid.ApplyUrlOptions();

				ViewData.Model = grid;
				// The grid URL stored here is what General_ruleSave redirects to on mobile after a
				// save with action 22.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
            }
        }
	
		/// <summary>
		/// Follows the same pattern as the external-connection list, with the fixed-cost projection
		/// and filter delegates.
		/// </summary>
		[HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetFixed_costList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new AppData.EntitiesB())
			{
                dbo.Database.CommandTimeout = 180;
				var entity = dbo.fixed_cost.AsQueryable();
				var data = QuabeRio.KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB, AppData.fixed_cost, fixed_costGridViewModel>(
									dbo,
									entity,
									skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
									p => new fixed_costGridViewModel
									{
									id = p.id,
									price = p.price,
									valid_from = p.valid_from,
									valid_to = p.valid_to,
									grade_id = p.grade_id,
									species_id = p.species_id,
									processing_partition_id = p.processing_partition_id,
									kd_min = p.kd_min,
									kd_max = p.kd_max,
									height_min = p.height_min,
									height_max = p.height_max,
									width_min = p.width_min,
									width_max = p.width_max,
									length_min = p.length_min,
									length_max = p.length_max,
									treatment_paint_id = p.treatment_paint_id,
									treatment_impregnation_id = p.treatment_impregnation_id,
									treatment_shape_id = p.treatment_shape_id,
									packaging_id = p.packaging_id,
									only_for_no_input = p.only_for_no_input,
									sort_nr = p.sort_nr
									}, Fixed_cost_GridCustomFilterDelegate, Fixed_cost_GridStripFilterDelegate, use_object_handling);

				return Content(data, "application/json");
			}
		}

        /// <summary>
        /// Receives the rows edited in the grid and either updates each one or inserts it, then
        /// returns the rows with their ids so new rows gain their keys on the client.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveFixed_costList(List<fixed_costGridViewModel> items)
        {
            using (var dbo = new AppData.EntitiesB())
            {
                dbo.Configuration.LazyLoadingEnabled = false;
                // Loops over a copy of the list, while each item's id is still updated in place.
                foreach (var item in items.ToList())
                {
                    try
                    {
                        // An id that matches no row, such as 0 for a new row, adds a fresh entity
                        // instead; if more than one row matched, SingleOrDefault would throw and
                        // the catch below would handle it.
                        var fromDb = dbo.fixed_cost.SingleOrDefault(m=>m.id == item.id) ?? dbo.fixed_cost.Add(new AppData.fixed_cost());
                        fromDb.id = item.id;
                        fromDb.price = item.price;
                        fromDb.valid_from = item.valid_from;
                        fromDb.valid_to = item.valid_to;
                        fromDb.grade_id = item.grade_id;
                        fromDb.species_id = item.species_id;
                        fromDb.processing_partition_id = item.processing_partition_id;
                        fromDb.kd_min = item.kd_min;
                        fromDb.kd_max = item.kd_max;
                        fromDb.height_min = item.height_min;
                        fromDb.height_max = item.height_max;
                        fromDb.width_min = item.width_min;
                        fromDb.width_max = item.width_max;
                        fromDb.length_min = item.length_min;
                        fromDb.length_max = item.length_max;
                        fromDb.treatment_paint_id = item.treatment_paint_id;
                        fromDb.treatment_impregnation_id = item.treatment_impregnation_id;
                        fromDb.treatment_shape_id = item.treatment_shape_id;
                        fromDb.packaging_id = item.packaging_id;
                        fromDb.only_for_no_input = item.only_for_no_input;
                        fromDb.sort_nr = item.sort_nr;
                        // Each row is saved inside the loop, so when a later row fails, the rows
                        // handled before it are not rolled back here.
                        Global.EFSave(dbo, true, true);
                        // Copies the id the entity holds after the save back into the item, so the
                        // response carries it.
                        item.id = fromDb.id;
                    }
                    catch (Exception ex)
                    {
                        Exceptions.LogError(ex);
                        // Any exception is logged and answered with the same "Conflicting changes"
                        // message, and the rows not yet handled are skipped.
                        return Content(JsonConvert.SerializeObject(new { error = "Conflicting changes" }), "application/json");
                    }
                }
                // On success, the response wraps all items, including the updated ids, under a
                // data property.
                return Content(JsonConvert.SerializeObject(new { data = items }), "application/json");
            }
        }

		/// <summary>
		/// Loads a general rule by id, or a new empty one when id is 0 or not found, and fills the
		/// combo lists the form needs.
		/// </summary>
		public virtual ActionResult General_ruleForm(long id = 0, bool copy = false, bool saved = false)
		{
			var model = new general_ruleFormViewModel();
			using (var db = new AppData.EntitiesB())
			{
				model.item = db.general_rule.Find(id);
				if (model.item == null)
				{
					model.item = new AppData.general_rule();								
				}															
				
				if (General_rule_in_article_idFormDelegate == null)
				{
					// Each combo list holds the non-archived rows plus the one the item already
					// points to; for example, if in_article_id is 7 and article 7 is archived, it
					// is still listed so the form can show the current value.
					General_rule_in_article_idFormDelegate = (mdl, dbo) => dbo.article.Where(m => !m.archived || m.id == mdl.item.in_article_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.in_article_id", General_rule_in_article_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if (General_rule_out_article_idFormDelegate == null)
				{
					General_rule_out_article_idFormDelegate = (mdl, dbo) => dbo.article.Where(m => !m.archived || m.id == mdl.item.out_article_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.out_article_id", General_rule_out_article_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if (General_rule_in_article_group_idFormDelegate == null)
				{
					General_rule_in_article_group_idFormDelegate = (mdl, dbo) => dbo.article_group.Where(m => !m.archived || m.id == mdl.item.in_article_group_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.in_article_group_id", General_rule_in_article_group_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if (General_rule_in_grade_idFormDelegate == null)
				{
					General_rule_in_grade_idFormDelegate = (mdl, dbo) => dbo.grade.Where(m => !m.archived || m.id == mdl.item.in_grade_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.in_grade_id", General_rule_in_grade_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if (General_rule_in_profile_idFormDelegate == null)
				{
					General_rule_in_profile_idFormDelegate = (mdl, dbo) => dbo.profile.Where(m => !m.archived || m.id == mdl.item.in_profile_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.in_profile_id", General_rule_in_profile_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if (General_rule_in_species_idFormDelegate == null)
				{
					General_rule_in_species_idFormDelegate = (mdl, dbo) => dbo.species.Where(m => !m.archived || m.id == mdl.item.in_species_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.in_species_id", General_rule_in_species_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if (General_rule_in_treatment_idFormDelegate == null)
				{
					General_rule_in_treatment_idFormDelegate = (mdl, dbo) => dbo.treatment.Where(m => !m.archived || m.id == mdl.item.in_treatment_id).OrderBy(m => m.name).ToList();
				}
				model.ComboLists.Add("item.in_treatment_id", General_rule_in_treatment_idFormDelegate(model, db), "id", "name", "..", false, false);
									
				// The preview delegate may replace the whole model, so any change made to the
				// model before this point can be overwritten.
				if (General_rule_FormPreviewDelegate != null)
				{
					model = General_rule_FormPreviewDelegate(model);
				}

				// Copy clears the id after the preview step, so the next save finds no row for id
				// 0 and adds a new record.
				if (copy){
					model.item.id = 0;
				}
				// The saved flag comes from the redirect after a save and only passes through to
				// the view.
				model.model_saved = saved;
				return View(model);
			}
		}
		/// <summary>
		/// Request validation is turned off for this action, so posted fields such as the comment
		/// may contain markup.
		/// </summary>
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult General_ruleSave(general_ruleFormViewModel model, int action = 0)
		{
			using (var dbo = new AppData.EntitiesB())
			{
				// The helper writes the rule, and the entity it returns supplies the id used in
				// the redirects.
				var fromDb = General_ruleFormSaveHelper(dbo, model, Request);
				model.item = fromDb;
				// On mobile with action 22, the user goes back to the grid URL last stored in the
				// session, ahead of the other button checks.
				if (Global.ViewModeMobile  && action == 22) return Redirect((String)Session["WR_LAST_GRID_URL"]);
				// Save-and-close leaves the form for a blank page.
				if (action == (int)FormButtonValue.SaveAndClose) return RedirectToAction("Blank", "Home");
				// Save-and-new opens an empty form with the saved flag set.
				if (action == (int)FormButtonValue.SaveAndNew) return RedirectToAction("General_ruleForm", NameConst, new {id = 0, saved = true});
				// Every other action, including Copy, reopens the form for the saved id; Copy then
				// clears the id there so the next save creates a new rule.
				return RedirectToAction("General_ruleForm", NameConst, new {id = fromDb.id, copy = (action == (int)FormButtonValue.Copy), saved = true});
			}
		}
		
		/// <summary>
		/// Because the helper is static, it can write a general rule from a posted model with any
		/// context the caller provides; it finds the rule by the model's id or adds a new one.
		/// </summary>
		public static AppData.general_rule General_ruleFormSaveHelper(AppData.EntitiesB db, general_ruleFormViewModel model, HttpRequestBase request)
		{
			var item = db.general_rule.Find(model.item.id);
			if (item == null)
			{
				item = db.general_rule.Add(new AppData.general_rule());
			}															
			 // Only these listed fields are copied from the posted model; the id and any other
			 // columns keep their stored values.
			 item.in_article_id = model.item.in_article_id;
			 item.in_article_group_id = model.item.in_article_group_id;
			 item.in_species_id = model.item.in_species_id;
			 item.in_treatment_id = model.item.in_treatment_id;
			 item.in_profile_id = model.item.in_profile_id;
			 item.in_grade_id = model.item.in_grade_id;
			 item.out_intrastat = model.item.out_intrastat;
			 item.out_pefc_classification = model.item.out_pefc_classification;
			 item.out_fsc_classification = model.item.out_fsc_classification;
			 item.comment = model.item.comment;
			 item.archived = model.item.archived;

			// The pre-save delegate can change the entity or return a different one, and whatever
			// it returns is what gets saved and returned.
			if (General_rule_FormPreSaveDelegate != null)
			{
			    item = General_rule_FormPreSaveDelegate(db, model, item);
			}			

			// Saves before the post-save delegate runs, so that delegate sees stored data and
			// generated ids.
			Global.EFSave(db, true, true);
			if (General_rule_FormPostSaveDelegate != null)
			{
			    General_rule_FormPostSaveDelegate(model, db);
			}
			return item;
		}

    }
}
