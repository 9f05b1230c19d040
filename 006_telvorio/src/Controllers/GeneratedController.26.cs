/*
 * Backs the admin screens for planning phases and processing benches, with each action opening its
 * own EntitiesB context and disposing it before returning. For planning phases, the grid page
 * builds a GridViewModel, GetPlanning_phaseList serves the grid's paged JSON through
 * KendoGridHelper, an archive action sets the archived flag, and a save helper copies posted
 * fields onto the entity. For processing benches, the form action loads the entity, its combo
 * lists and two checklists of linked rows, and the save action hands the posted model to a save
 * helper and redirects according to an action code. Lookup queries sit in delegate fields that get
 * a default query the first time they are found null, and the save helpers call optional pre-save
 * and post-save delegates around EFSave.
 */
#pragma warning disable 1591

namespace telvorio.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using T4MVCExtensions;
    using QuabeRio;
    using QuabeRio.AppData;
    using System.IO;
    using System.Collections.Generic;
	using telvorio.Models;
	using telvorio.Enums;

    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        #region Helper functions

		// planning_phase form save helper
		public static QuabeRio.AppData.planning_phase Planning_phaseFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.planning_phaseFormViewModel model, System.Web.HttpRequestBase request)

		{
			// Find looks up by primary key. An id with no row, such as 0 for a new record, returns
			// null, and Add then starts tracking a fresh entity, so the assignments below become
			// an insert rather than an update.
			var item = db.planning_phase.Find(model.item.id);
			if (item == null)
			{
				item = db.planning_phase.Add(new QuabeRio.AppData.planning_phase());
			}
			
			// Every field is overwritten from the posted model. A field the form does not post is
			// therefore written with whatever the model binder left in it, which is normally the
			// type's default.
			item.name = model.item.name;
			item.sort_nr = model.item.sort_nr;
			item.profile = model.item.profile;
			item.paint = model.item.paint;
			item.impregnation = model.item.impregnation;
			item.shape = model.item.shape;
			item.packaging = model.item.packaging;
			item.lateral_cut = model.item.lateral_cut;
			item.cross_cut = model.item.cross_cut;
			item.other = model.item.other;
			item.planning_group_id = model.item.planning_group_id;
			item.comment = model.item.comment;
			item.archived = model.item.archived;
			item.requires_raw_material = model.item.requires_raw_material;
			
			// Send to Save Delegate if it Exists
			if (Planning_phase_FormPreSaveDelegate != null)
			{
				// The pre-save hook runs after the copy and before the commit, so it can adjust or
				// replace the entity. Whatever it returns is what this helper returns.
				item = Planning_phase_FormPreSaveDelegate(db, model, item);
			}
			
			// This commits everything tracked by db, not only this item.
			QuabeRio.Global.EFSave(db, true, true);
			
			if (Planning_phase_FormPostSaveDelegate != null)
			{
			   // The post-save hook gets the model and the context but not the saved entity, and
			   // it runs only after the commit.
			   Planning_phase_FormPostSaveDelegate(model, db);
			}	
			
			return item;
		
		}
        #endregion

		[MultiTenantAccess]	
		public virtual ActionResult Planning_phaseIndex()
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB()) {
			
				// The default filter of archived = 0 hides archived phases. The Add link opens the
				// form with id 0, and it opens in the same window in mobile view mode and in the
				// "main" frame otherwise.
				var mdl = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Planning Phase"), 20, false)
				{
					AddLink = QuabeRio.Global.Path + "Generated/Planning_phaseForm?id=0",
					AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
					Filter = { { "archived", "0" } },
					CacheEnabled = false };
					
					
				// Default ordering is by name, ascending.
				mdl.AddSorting(new QuabeRio.GridSort[]
				{
					new QuabeRio.GridSort() { Field = "name", Dir = "asc" },
				});
				
				// add lazy loading false, this will make the loading a lot faster. 
				((System.Data.Entity.DbContext)dbo).Configuration.LazyLoadingEnabled = false;
				
				// Populate Dropdown Lists the same way as a form
				if (Planning_phase_planning_group_idGridDelegate == null)
				{
					// The default lookup reads user enum values with enum_id 59, sorted by name.
					// It is assigned only while the field is null, so a delegate set elsewhere
					// takes precedence.
					Planning_phase_planning_group_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.wr_enum_value_user.Where(m => m.enum_id == 59).OrderBy(m => m.name).ToList()); };
				}
				// Archived groups are removed in memory after the delegate has materialised its
				// list, so a replacement delegate does not need to filter them. The values are
				// reshaped into Desc/Val pairs for the grid.
				mdl.AddRelatedData("planning_group_id", Planning_phase_planning_group_idGridDelegate(dbo).Where(m=> !m.archived).Select(a => new
				{
					Desc = a.name,
					Val = a.id,
				}).ToList());
							
				mdl.ApplyUrlOptions();
				ViewData.Model = mdl;
				
				// This URL is read back by Processing_benchSave, which redirects to it when a
				// mobile user saves with action 22.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				
				return View();
				
			}
			
		}

		
		/// <summary>
		/// This is a soft delete that only sets archived. An unknown id leaves item null, nothing
		/// is changed, EFSave still runs, and the response is empty either way.
		/// </summary>
		[HttpPost]	
		public virtual ActionResult Archive_Planning_phase(int id)
		{

			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
									
				var item = dbo.planning_phase.Find(id);
					  
				if (item != null) {
					item.archived = true;
				}
				
				QuabeRio.Global.EFSave(dbo, true, true);
					
				return new EmptyResult();
				
			}
			
		}

		[HttpPost]
		[MultiTenantAccess]	
		public virtual ActionResult GetPlanning_phaseList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
		{
		
		 	using(var dbo = new QuabeRio.AppData.EntitiesB()){
				
				// set a command timeout for this resource of 180 seconds
				dbo.Database.CommandTimeout = 180;
				
				// The whole planning_phase set goes in unfiltered. The helper applies skip/take
				// paging, sorting, the filters and aggregates with "id" as the key field name,
				// projects each row into the grid view model, and passes the custom and strip
				// filter delegates along unchanged.
				var json = KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.planning_phase, telvorio.Models.planning_phaseGridViewModel>(dbo, dbo.planning_phase.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
				p => new telvorio.Models.planning_phaseGridViewModel()
				{
					 id = p.id,
					 name = p.name,
					 sort_nr = p.sort_nr,
					 profile = p.profile,
					 paint = p.paint,
					 impregnation = p.impregnation,
					 shape = p.shape,
					 packaging = p.packaging,
					 lateral_cut = p.lateral_cut,
					 cross_cut = p.cross_cut,
					 other = p.other,
					 planning_group_id = p.planning_group_id,
					 comment = p.comment,
					 archived = p.archived,
					 requires_raw_material = p.requires_raw_material,
				}, Planning_phase_GridCustomFilterDelegate, Planning_phase_GridStripFilterDelegate, use_object_handling);
				
				// The helper already returns serialized JSON, so it is written out as raw content
				// instead of going through Json().
				return Content(json, "application/json");
				
			}
			  
		}
		
		
		public virtual ActionResult Processing_benchForm(long id = 0, bool copy = false, bool saved = false)
		{
            var mdl = new telvorio.Models.processing_benchFormViewModel();
			
			using(var dbo = new QuabeRio.AppData.EntitiesB())
			{

				
				// With the default id of 0, or any id that has no row, Find returns null and the
				// form starts from a new, untracked entity.
				mdl.item = dbo.processing_bench.Find(id);
				
				if (mdl.item == null)
				{
					mdl.item = new QuabeRio.AppData.processing_bench();
				}
				
								// Each combo list keeps non-archived rows plus the row the bench
								// currently references. For example, a bench whose treatment was
								// archived still shows that treatment selected, while other
								// archived treatments are left out.
								if (Processing_bench_treatment_idFormDelegate == null)
				{
					Processing_bench_treatment_idFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.treatment.Where(m => !m.archived || m.id == mdl.item.treatment_id).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.treatment_id", Processing_bench_treatment_idFormDelegate(mdl, dbo),"id", "name", "..");
								if (Processing_bench_grade_id_rejectedFormDelegate == null)
				{
					Processing_bench_grade_id_rejectedFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.grade.Where(m => !m.archived || m.id == mdl.item.grade_id_rejected).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.grade_id_rejected", Processing_bench_grade_id_rejectedFormDelegate(mdl, dbo),"id", "name", "..");
								if (Processing_bench_printer_idFormDelegate == null)
				{
					Processing_bench_printer_idFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.wr_printer.Where(m => !m.archived || m.id == mdl.item.printer_id).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.printer_id", Processing_bench_printer_idFormDelegate(mdl, dbo),"id", "name", "..");
								if (Processing_bench_location_idFormDelegate == null)
				{
					Processing_bench_location_idFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.location.Where(m => !m.archived || m.id == mdl.item.location_id).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.location_id", Processing_bench_location_idFormDelegate(mdl, dbo),"id", "name", "..");
								if (Processing_bench_processing_bench_group_idFormDelegate == null)
				{
					Processing_bench_processing_bench_group_idFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.processing_bench_group.Where(m => !m.archived || m.id == mdl.item.processing_bench_group_id).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.processing_bench_group_id", Processing_bench_processing_bench_group_idFormDelegate(mdl, dbo),"id", "name", "..");
								if (Processing_bench_measurement_batch_idFormDelegate == null)
				{
					Processing_bench_measurement_batch_idFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.measurement_batch.Where(m => !m.archived || m.id == mdl.item.measurement_batch_id).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.measurement_batch_id", Processing_bench_measurement_batch_idFormDelegate(mdl, dbo),"id", "name", "..");
								if (Processing_bench_packaging_idFormDelegate == null)
				{
					Processing_bench_packaging_idFormDelegate = delegate(telvorio.Models.processing_benchFormViewModel mdl, QuabeRio.AppData.EntitiesB dbo)
						{ return (dbo.packaging.Where(m => !m.archived || m.id == mdl.item.packaging_id).OrderBy(m => m.name).ToList()); };
				}
				mdl.ComboLists.Add("item.packaging_id", Processing_bench_packaging_idFormDelegate(mdl, dbo),"id", "name", "..");
				
							
				if (Processing_bench_wr_enum_valueFormDelegate == null)
				{
					Processing_bench_wr_enum_valueFormDelegate = delegate (telvorio.Models.processing_benchFormViewModel mdl, bool modelCopy, QuabeRio.AppData.EntitiesB dbo)
					{
						
							// Partition choices come from the ProcessingOutputPartition enum
							// rather than a table. Each value is wrapped in an in-memory
							// wr_enum_value so the view can treat it like the other checklists.
							var mdls = QuabeRio.EnumDecore.Get<telvorio.Enums.ProcessingOutputPartition>().Values.OrderBy(m => m.id).Select(m => new telvorio.Models.processing_benchFormViewModel.related_wr_enum_value() { wr_enum_value = new QuabeRio.AppData.wr_enum_value { id = m.id, name = m.name } }).ToList();
							// The existing link rows for this bench are loaded once and matched in
							// memory below.
							var rel = dbo.processing_bench_product_processing_partition.Where(f => f.processing_bench_id == mdl.item.id).ToList();	

							foreach (var item in mdls)
							{
								// A value that has a link row is marked included, and rel_id keeps
								// that link's id. The save helper relies on rel_id to find the
								// link again, or to remove it if the box is unchecked.
								var dbitem = rel.FirstOrDefault(a => a.processing_partition_id == item.wr_enum_value.id);
													
								if (dbitem == null)
									continue;
								
								item.rel_id = dbitem.id;
								item.included = true;	
								
							}	
							
							mdls = mdls.Where(m => !m.wr_enum_value.archived || m.rel_id != 0).ToList();
							// The final order is by display name, which replaces the enum id order
							// used to build the list.
							mdls.Sort((m1, m2) => m1.wr_enum_value.name.CompareTo(m2.wr_enum_value.name));
							
							return mdls;
				
					}
									;
				}
				
				mdl.wr_enum_value = Processing_bench_wr_enum_valueFormDelegate(mdl, copy, dbo);
				
							
				if (Processing_bench_processing_roleFormDelegate == null)
				{
					Processing_bench_processing_roleFormDelegate = delegate (telvorio.Models.processing_benchFormViewModel mdl, bool modelCopy, QuabeRio.AppData.EntitiesB dbo)
					{
						
							// Every processing role is listed. Links then mark the ones already
							// assigned to this bench.
							var mdls =  dbo.processing_role.OrderBy(m => m.name).Select(m => new telvorio.Models.processing_benchFormViewModel.related_processing_role() { processing_role = m }).ToList();
							var rel = dbo.processing_bench_role.Where(f => f.processing_bench_id == mdl.item.id).ToList();	

							foreach (var item in mdls)
							{
								var dbitem = rel.FirstOrDefault(a => a.processing_role_id == item.processing_role.id);
													
								if (dbitem == null)
									continue;
								
								item.rel_id = dbitem.id;
								item.included = true;	
								
							}	
							
							// Archived roles stay visible only while this bench still links to
							// them, so an existing assignment can still be seen and removed.
							mdls = mdls.Where(m => !m.processing_role.archived || m.rel_id != 0).ToList();
							mdls.Sort((m1, m2) => m1.processing_role.name.CompareTo(m2.processing_role.name));
							
							return mdls;
				
					}
									;
				}
				
				mdl.processing_role = Processing_bench_processing_roleFormDelegate(mdl, copy, dbo);
				
				
				
				
				// This empty role holds the name field for adding a new role. The save helper
				// creates the role only when a name is posted.
				mdl.new_processing_role = new QuabeRio.AppData.processing_role();				
				
				
				
				
								
				// The preview hook sees the fully built model and may replace it.
				if (Processing_bench_FormPreviewDelegate != null)
				{
					mdl = Processing_bench_FormPreviewDelegate(mdl);
				}
				
				// The id is cleared after the checklists are built, so their rel_ids still point
				// at the original bench's links. On save, the helper looks up links under the
				// zeroed id, finds none of the original's, and adds each included entry as a new
				// link for the copy.
				if (copy)
				{
					mdl.item.id = 0;
				}
				
				// This records whether the request came from a save redirect.
				mdl.model_saved = saved;
			}
			
			return View(mdl);
		
		}
		
		/// <summary>
		/// ValidateInput(false) turns off ASP.NET request validation for this post, so field values
		/// that contain markup reach the save helper as they are.
		/// </summary>
		[HttpPost]
		[ValidateInput(false)]

        public virtual ActionResult Processing_benchSave(telvorio.Models.processing_benchFormViewModel model, int action = 0)
		{
			
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				var item = Processing_benchFormSaveHelper(dbo, model, Request);
				model.item = item;
                // Action codes: with 22, mobile goes back to the last grid URL stored in session
                // and desktop goes to Home/Blank. With 25, an empty form opens. With 23, the saved
                // bench reopens as a copy, and any other code reopens it normally. For example,
                // action 23 after saving id 7 redirects with id = 7, copy = true and saved = true.
                if (QuabeRio.Global.ViewModeMobile && action == 22)
                    return Redirect((string) HttpContext.Session["WR_LAST_GRID_URL"]);
                
                if (action == 22)
					return RedirectToAction("Blank", "Home");
                
                if (action == 25)
					return RedirectToAction("Processing_benchForm", NameConst, new {id = 0, saved = true});
					
				return RedirectToAction("Processing_benchForm", NameConst, new { id = item.id, copy = (action == 23),  saved = true });
			}
			
			
		}


        public static QuabeRio.AppData.processing_bench Processing_benchFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.processing_benchFormViewModel model, System.Web.HttpRequestBase request)

		{
			// Same find-or-add as the planning phase helper: a posted id of 0 creates a new bench.
			var item = db.processing_bench.Find(model.item.id);
			if (item == null)
			{
				item = db.processing_bench.Add(new QuabeRio.AppData.processing_bench());
			}
			
			// All scalar fields, including api_key, are overwritten from the posted model.
			item.name = model.item.name;
			item.location_id = model.item.location_id;
			item.treatment_id = model.item.treatment_id;
			item.processing_bench_group_id = model.item.processing_bench_group_id;
			item.archived = model.item.archived;
			item.keep_pack_default = model.item.keep_pack_default;
			item.no_processing_outputs_needed = model.item.no_processing_outputs_needed;
			item.keep_pack = model.item.keep_pack;
			item.abc_packs = model.item.abc_packs;
			item.enable_split = model.item.enable_split;
			item.keep_number_base = model.item.keep_number_base;
			item.keep_number_base_default = model.item.keep_number_base_default;
			item.ignore_booked_nrs = model.item.ignore_booked_nrs;
			item.speed = model.item.speed;
			item.setup_minutes = model.item.setup_minutes;
			item.virtual_stock_only = model.item.virtual_stock_only;
			item.volume_based_stock = model.item.volume_based_stock;
			item.fork_lift = model.item.fork_lift;
			item.saw_form = model.item.saw_form;
			item.grade_id_rejected = model.item.grade_id_rejected;
			item.generate_reject_after = model.item.generate_reject_after;
			item.rfid_antenna = model.item.rfid_antenna;
			item.printer_id = model.item.printer_id;
			item.comment = model.item.comment;
			item.function_profile = model.item.function_profile;
			item.function_paint = model.item.function_paint;
			item.function_impregnation = model.item.function_impregnation;
			item.function_shape = model.item.function_shape;
			item.function_kd = model.item.function_kd;
			item.kiln_floor_x = model.item.kiln_floor_x;
			item.kiln_floor_y = model.item.kiln_floor_y;
			item.function_sorting = model.item.function_sorting;
			item.function_other = model.item.function_other;
			item.open_movements_on_pack_creation = model.item.open_movements_on_pack_creation;
			item.api_key = model.item.api_key;
			item.planning_only = model.item.planning_only;
			item.measurement_batch_id = model.item.measurement_batch_id;
			item.packaging_id = model.item.packaging_id;
			
			if (model.wr_enum_value!= null) {
			
					// Existing partition links are loaded by the posted id. For a new or copied
					// bench this finds no rows of an existing bench, so every checked entry is
					// added.
					var rel = db.processing_bench_product_processing_partition.Where(f => f.processing_bench_id == model.item.id).ToList();


                    foreach (var item1 in model.wr_enum_value)
					{
						 // Entries are matched to links by the rel_id the form round-tripped.
						 // Checked with a link leaves it alone, unchecked with a rel_id removes
						 // the link, and checked without a link adds one. For example, checking a
						 // value that has rel_id 0 adds a new partition row.
						 var info = rel.FirstOrDefault(f => f.id == item1.rel_id);
						
						
						if (!item1.included && item1.rel_id != 0)
						{
						   db.processing_bench_product_processing_partition.Remove(info);
						}
						
						if (item1.included && info == null)
						{
						    // The link is added through the bench's navigation collection, so EF
						    // fills in the bench id on save, including for a bench that is being
						    // inserted.
						    item.processing_bench_product_processing_partition.Add(new QuabeRio.AppData.processing_bench_product_processing_partition {processing_partition_id = item1.wr_enum_value.id});
						}
						

					}
			
			}
				
			if (model.processing_role!= null) {
			
					// The role links are reconciled by the same rules as the partitions above,
					// matched by rel_id.
					var rel = db.processing_bench_role.Where(f => f.processing_bench_id == model.item.id).ToList();


                    foreach (var item1 in model.processing_role)
					{
						 var info = rel.FirstOrDefault(f => f.id == item1.rel_id);

						
						if (!item1.included && item1.rel_id != 0)
						{
						   db.processing_bench_role.Remove(info);
						}
						
						if (item1.included && info == null)
						{
						    item.processing_bench_role.Add(new QuabeRio.AppData.processing_bench_role {processing_role_id = item1.processing_role.id});
						}
						

					}
			
			}

			// A new role is created only when a non-empty name was posted. Attaching it through a
			// new link makes EFSave insert both the role and its link to this bench together.
			if (model.new_processing_role.name != null && 
                !String.IsNullOrEmpty(model.new_processing_role.name.ToString()))
			{
                        item.processing_bench_role.Add(new QuabeRio.AppData.processing_bench_role{processing_role = model.new_processing_role});
			}
			
			// Send to Save Delegate if it Exists
			if (Processing_bench_FormPreSaveDelegate != null)
			{
				// The pre-save hook runs after all links are reconciled, so it sees the full
				// pending state and may return a different entity.
				item = Processing_bench_FormPreSaveDelegate(db, model, item);
			}
			
			// This single commit covers the scalar changes, the added and removed links, and any
			// new role.
			QuabeRio.Global.EFSave(db, true, true);
			
			if (Processing_bench_FormPostSaveDelegate != null)
			{
			   // The post-save hook runs after the commit and gets the model and context, not the
			   // saved entity.
			   Processing_bench_FormPostSaveDelegate(model, db);
			}	
			
			return item;
		
		}
}
}

#pragma warning restore 1591
