/*
 * Serves list pages, JSON grid data, archiving and a form save for bills of materials, booking
 * coverage, booking lists and booking rules. Each Index action builds a GridViewModel with labels,
 * default sorting, an optional archived filter and name/id lookup lists. It then stores the page
 * URL in the session and renders a view; the grid then posts to the matching Get…List action. That
 * action hands paging, sorting and filtering to KendoGridHelper and returns the resulting JSON.
 * Archive actions set the archived flag instead of deleting rows. BomFormSaveHelper writes a
 * posted bom and its components in one save, with optional hooks run before and after it.
 */
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;
using QuabeRio.AppData;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Upserts a bom from a posted form. Find by model.item.id returns the stored row, or null,
        /// in which case a new bom is added; scalar fields are then copied onto it either way. If
        /// the component sub-form was posted, existing components are updated from matching posted
        /// rows and flagged new rows are inserted. Everything is committed by one Global.EFSave
        /// call, and the tracked (or delegate-replaced) bom is returned.
        /// </summary>
        public static bom BomFormSaveHelper(EntitiesB db, bomFormViewModel model, HttpRequestBase request)
        {
            bom bom = db.bom.Find(model.item.id);
            if (bom == null)
            {
                // DbSet.Add returns the entity it tracks, so the field assignments below land on
                // the entity that will be inserted.
                bom = db.bom.Add(new bom());
            }
            bom.article_id = model.item.article_id;
            bom.name = model.item.name;
            bom.preference_order = model.item.preference_order;
            bom.processing_bench_group_id = model.item.processing_bench_group_id;
            bom.processing_bench_id = model.item.processing_bench_id;
            bom.speed = model.item.speed;
            bom.unit_cost = model.item.unit_cost;
            bom.setup_minutes = model.item.setup_minutes;
            bom.setup_cost = model.item.setup_cost;
            bom.archived = model.item.archived;
            // A null list means no component sub-form was posted; stored components are then left
            // untouched.
            if (model.partial_bom_component != null)
            {
                // ToList loads the stored components first, so they can be changed while looping;
                // matching is by component id against the posted rows.
                foreach (var db_partial_bom_component in db.bom_component.Where(s => s.bom_id == model.item.id).ToList())
                {
                    bomFormViewModel.partial_bom_componentSubFormViewModel edited_partial_bom_component = model.partial_bom_component.Find(m => m.item.id == db_partial_bom_component.id);
                    // A stored component with no posted row is skipped. It is neither deleted nor
                    // archived, so leaving a row out of the form keeps it as it was.
                    if (edited_partial_bom_component == null) { continue; }
                    db_partial_bom_component.id = edited_partial_bom_component.item.id;
                    db_partial_bom_component.article_id = edited_partial_bom_component.item.article_id;
                    db_partial_bom_component.notes = edited_partial_bom_component.item.notes;
                    db_partial_bom_component.quantity = edited_partial_bom_component.item.quantity;
                    db_partial_bom_component.archived = edited_partial_bom_component.item.archived;
                }
                for (int i = 0; i < model.partial_bom_component.Count; i++)
                {
                    bom_component m = model.partial_bom_component[i].item;
                    // A row is inserted only when all three hold. For example, id 0, add_new true
                    // and copy false inserts it. The same row with copy true inserts nothing, and
                    // a row with id 5 never reaches here, because it was handled by the update
                    // loop.
                    if (m.id == 0 && model.partial_bom_component[i].add_new && !model.copy)
                    {
                        bom_component new_item = new bom_component
                        {
                            id = m.id,
                            article_id = m.article_id,
                            notes = m.notes,
                            quantity = m.quantity,
                            archived = m.archived,
                        };
                        // Linking through the navigation property rather than bom_id lets the
                        // component join a bom that is itself new and has no key yet; Entity
                        // Framework fills the foreign key when saving.
                        new_item.bom = bom;
                        db.bom_component.Add(new_item);
                        // Writes the new component's id back onto the posted row model.
                        m.id = new_item.id;
                    }
                }
            }
            // The pre-save hook sees the populated but unsaved bom and may return a different
            // instance, which is what gets saved and returned.
            if (Bom_FormPreSaveDelegate != null) { bom = Bom_FormPreSaveDelegate(db, model, bom); }
            // A single save commits the bom and all component updates and inserts together.
            Global.EFSave(db);
            // The post-save hook runs only after the save call returns and gets the model and
            // context, not the bom.
            if (Bom_FormPostSaveDelegate != null) { Bom_FormPostSaveDelegate(model, db); }
            return bom;
        }

        /// <summary>
        /// Builds the bom grid page. The add link opens BomForm with id 0, which opens the form for
        /// a new record, inside the "main" frame unless in mobile view mode. Only unarchived rows
        /// show by default, newest article_id first.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult BomIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                GridViewModel model = new GridViewModel(Global.Label("Bom")) { AddLink = Global.Path + "Generated/BomForm/0", AddTarget= Global.ViewModeMobile ? "_self" : "main", Filter = { {"archived", "0"} }, CacheEnabled = false };
                model.AddSorting(new GridSort { Field = "article_id", Dir = "desc" });
                // Lazy loading is turned off before the lookup lists are read, so navigation
                // properties are not loaded on demand while they are built.
                db.Configuration.LazyLoadingEnabled = false;
                // Each lookup delegate is assigned only when still null, so one set elsewhere
                // beforehand is used instead of the default name-ordered table read.
                if (Bom_article_idGridDelegate == null) { Bom_article_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).article.OrderBy(m => m.name).ToList(); }
                if(Bom_processing_bench_idGridDelegate == null) { Bom_processing_bench_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).processing_bench.OrderBy(m => m.name).ToList(); }
                if(Bom_processing_bench_group_idGridDelegate == null) { Bom_processing_bench_group_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).processing_bench_group.OrderBy(m => m.name).ToList(); }
                // Archived entries are dropped from each lookup list before it is reduced to
                // text/value pairs (name and id), which the grid uses to show names for the id
                // columns.
                model.AddRelatedData("article_id", Bom_article_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("processing_bench_id", Bom_processing_bench_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("processing_bench_group_id", Bom_processing_bench_group_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                // URL options are applied after the defaults and lookups above have been set on
                // the model.
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Every Index action here writes this same session key, so it holds the full URL
                // of the grid page most recently opened.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Soft delete: the row stays and only archived becomes true. An unknown id changes
        /// nothing, yet the save still runs and an empty result is returned in both cases.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Bom(int id)
        {
            using (EntitiesB db = new EntitiesB())
            {
                bom item = db.bom.Find(id);
                if (item != null) { item.archived = true; }
                Global.EFSave(db);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns one page of bom grid data as JSON. Paging, sort, filter, base filter and
        /// aggregates go straight to KendoGridHelper with "id" as the key field. Each row is
        /// projected to bomGridViewModel, and the custom and strip filter delegates are passed on
        /// with use_object_handling.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetBomList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                // Allows grid queries up to 180 seconds before the database command times out.
                db.Database.CommandTimeout = 180;
                string json = KendoGridHelper.GetFilteredJsonData<EntitiesB, bom, bomGridViewModel>(db, ((Entities)db).bom.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                        p => new bomGridViewModel {
                            id = p.id,
                            article_id = p.article_id,
                            name = p.name,
                            preference_order = p.preference_order,
                            processing_bench_group_id = p.processing_bench_group_id,
                            processing_bench_id = p.processing_bench_id,
                            speed = p.speed,
                            unit_cost = p.unit_cost,
                            setup_minutes = p.setup_minutes,
                            setup_cost = p.setup_cost,
                            archived = p.archived,
			
                        }, Bom_GridCustomFilterDelegate, Bom_GridStripFilterDelegate, use_object_handling);
                // The helper's string is returned unchanged with a JSON content type.
                return Content(json, "application/json");
            }
        }
        /// <summary>
        /// Booking coverage grid: it has no archived filter and no add target outside mobile view,
        /// sorts by ef_id descending and needs only the species lookup.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Booking_coverageIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                GridViewModel model = new GridViewModel(Global.Label("Booking Coverage")) { AddLink = Global.Path ?? "", AddTarget= Global.ViewModeMobile ? "_self" : "", CacheEnabled = false };
                model.AddSorting(new GridSort { Field = "ef_id", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                if (Booking_coverage_species_idGridDelegate == null) { Booking_coverage_species_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).species.OrderBy(m => m.name).ToList(); }
                model.AddRelatedData("species_id", Booking_coverage_species_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetBooking_coverageList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // ef_id is the key field here, matching the page's default sort.
                string json = KendoGridHelper.GetFilteredJsonData<EntitiesB, booking_coverage, booking_coverageGridViewModel>(db, ((Entities)db).booking_coverage.AsQueryable(), skip, take, page, pageSize, "ef_id", sort, filter, base_filter, aggregate,
                        p => new booking_coverageGridViewModel {
                            ef_id = p.ef_id,
                            species_id = p.species_id,
                            length = p.length,
                            height_actual = p.height_actual,
                            width_actual = p.width_actual,
                            volume = p.volume,
                            volume_stock = p.volume_stock,
                            volume_ordered = p.volume_ordered,
                            volume_needed = p.volume_needed,
			
                        }, Booking_coverage_GridCustomFilterDelegate, Booking_coverage_GridStripFilterDelegate, use_object_handling);
                return Content(json, "application/json");
            }
        }
        /// <summary>
        /// The add link opens the Booking form for id 0, with a wt_order query string passed
        /// through as given. Only unarchived lists show by default, highest number first.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Booking_listIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                GridViewModel model = new GridViewModel(Global.Label("Booking List")) { AddLink = Global.Path + "Booking/Form/0?wt_order=-present,number1,number2,number3",  AddTarget= Global.ViewModeMobile ? "_self" : "main", Filter = { {"archived", "0"} }, CacheEnabled = false };
                model.AddSorting(new GridSort { Field = "number", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                if (Booking_list_shipment_idGridDelegate == null) { Booking_list_shipment_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).shipment.OrderBy(m => m.name).ToList(); }
                model.AddRelatedData("shipment_id", Booking_list_shipment_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                // Unlike the other lookups, rule matching types come from the
                // BookingRuleMatchingType enum via EnumDecore rather than a table. The same
                // archived filter and text/value shape are applied.
                model.AddRelatedData("rule_matching_type_id", EnumDecore.Get<BookingRuleMatchingType>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Same soft delete as Archive_Bom, applied to booking_list rows.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Booking_list(int id)
        {
            using (EntitiesB db = new EntitiesB())
            {
                booking_list item = db.booking_list.Find(id);
                if (item != null) { item.archived = true; }
                Global.EFSave(db);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Same grid data flow as GetBomList, keyed on "id" and projecting booking lists into
        /// booking_listGridViewModel.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetBooking_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                string json = KendoGridHelper.GetFilteredJsonData<EntitiesB, booking_list, booking_listGridViewModel>(db, ((Entities)db).booking_list.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                        p => new booking_listGridViewModel {
                            id = p.id,
                            name = p.name,
                            number = p.number,
                            number_suffix = p.number_suffix,
                            wr_creator = p.wr_creator,
                            wr_created = p.wr_created,
                            creator_name = p.creator_name,
                            comment = p.comment,
                            archived = p.archived,
                            free_description = p.free_description,
                            rule_matching_type_id = p.rule_matching_type_id,
                            inventory_check_date = p.inventory_check_date,
                            shipment_id = p.shipment_id,
                            generated = p.generated,
			
                        }, Booking_list_GridCustomFilterDelegate, Booking_list_GridStripFilterDelegate, use_object_handling);
                return Content(json, "application/json");
            }
        }
        /// <summary>
        /// Booking rule grid with inline editing: edited rows are sent to SaveBooking_ruleList. The
        /// grid has five table lookups and certification providers taken from an enum.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Booking_ruleIndex()
        {
            using (EntitiesB db = new EntitiesB())
            {
                GridViewModel model = new GridViewModel(Global.Label("Booking Rule")) { AddLink = Global.Path ?? "", AddTarget= Global.ViewModeMobile ? "_self" : "", CacheEnabled = false };
                model.EditDataUrl = Global.Path + "Generated/SaveBooking_ruleList";
                // These are the columns named as editable in the grid; together with EditDataUrl
                // they enable row editing on this page.
                model.AddEditableField("id", "booking_id", "priority", "height_min", "height", "width_min", "width", "length_min", "length", "kd_percent", "mark", "grade_id", "species_id", "treatment_id", "profile_id", "account_id", "instruction", "cert_id", "pefc_percent_min", "pefc_percent");
                model.AddSorting(new GridSort { Field = "booking_id", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                if (Booking_rule_grade_idGridDelegate == null) { Booking_rule_grade_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).grade.OrderBy(m => m.name).ToList(); }
                if(Booking_rule_profile_idGridDelegate == null) { Booking_rule_profile_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).profile.OrderBy(m => m.name).ToList(); }
                if(Booking_rule_species_idGridDelegate == null) { Booking_rule_species_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).species.OrderBy(m => m.name).ToList(); }
                if(Booking_rule_treatment_idGridDelegate == null) { Booking_rule_treatment_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).treatment.OrderBy(m => m.name).ToList(); }
                if(Booking_rule_account_idGridDelegate == null) { Booking_rule_account_idGridDelegate = (EntitiesB dbo) => ((Entities)dbo).account.OrderBy(m => m.name).ToList(); }
                model.AddRelatedData("grade_id", Booking_rule_grade_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("profile_id", Booking_rule_profile_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("species_id", Booking_rule_species_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("treatment_id", Booking_rule_treatment_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("account_id", Booking_rule_account_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                // Certification options come from the CertificationProviders enum rather than a
                // table, filtered and shaped like the other lookups.
                model.AddRelatedData("cert_id", EnumDecore.Get<CertificationProviders>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // Renders an explicit view under Views/Manual instead of the view resolved by
                // action name, passing the model directly.
                return View(Global.Path + "Views/Manual/Booking_ruleIndex.cshtml", model);
            }
        }
    }
}
