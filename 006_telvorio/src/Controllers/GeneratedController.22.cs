/*
 * Serves the grid pages, JSON grid data, archive actions and, for measurement batches, a form and
 * save cycle for three record kinds on a partial MVC controller. Each Index action builds a
 * GridViewModel with an add link, an initial archived = "0" filter, a default sort and, where
 * needed, dropdown lookup lists taken from database tables or enum values. It then stores the page
 * URL in the session and renders a view. Each Get...List action hands an entity set to
 * KendoGridHelper.GetFilteredJsonData with the grid's paging, sort and filter arguments and a
 * projection into a grid view model, and returns the JSON text. Delegates are checked for null
 * throughout, so they can hook into lookup loading, grid filtering, form preview and saving. The
 * WR_LAST_GRID_URL session value written by the Index actions is read by Measurement_batchSave to
 * send mobile users back to their grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using System.ComponentModel.DataAnnotations;
using telvorio.Enums;
using telvorio.Models;
using Newtonsoft.Json;
using telvorio.Classes;
using telvorio;
using System.Web;
using System;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Builds the grid page for location article types, with lookup lists that turn location_id
        /// and article_type_id into display names.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Location_article_typeIndex()
        {
            // The context is disposed when this block ends, so every lookup list is materialised
            // with ToList inside it before the view renders.
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // On mobile the add link opens in the same window ("_self"); otherwise it targets
                // the frame or window named "main". The Filter entry starts the grid with archived
                // set to "0".
                var ViewModel = new QuabeRio.GridViewModel(Global.Label("Location Article Type"))
                {
                    AddLink = Global.Path + "Generated/location_article_typeForm/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } }
                };

                ViewModel.CacheEnabled = false;
                // The default sort is location_id, descending.
                ViewModel.AddSorting(new QuabeRio.GridSort
                {
                    Field = "location_id",
                    Dir = "desc"
                });

                // With lazy loading off, touching a navigation property on the loaded lookup
                // entities does not start a new query; the lookups below read only name, id and
                // archived.
                db.Configuration.LazyLoadingEnabled = false;
                // The default loader is stored only when the field is still null, so a loader set
                // earlier is kept and the field is reused by later requests. Because the delegate
                // returns a list, the archived check below runs in memory. For example, with three
                // locations of which one is archived, the dropdown gets two {text, value} entries
                // ordered by name.
                if (Location_article_type_location_idGridDelegate == null) Location_article_type_location_idGridDelegate = dbo => dbo.location.OrderBy(m => m.name).ToList();
                ViewModel.AddRelatedData("location_id", 
                        Location_article_type_location_idGridDelegate(db).Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                
                // Article types come from enum metadata, not the database.
                // EnumDecore.Get<ArticleType>().Values yields items with name, id and archived,
                // filtered and shaped like the database lookups.
                ViewModel.AddRelatedData("article_type_id", EnumDecore.Get<ArticleType>()
                        .Values.Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                
                ViewModel.ApplyUrlOptions();
                ViewData.Model = ViewModel;
                // Remembers this grid's full URL. Measurement_batchSave redirects to it when a
                // mobile user chooses action 22.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // No view name is given, so MVC resolves the view from the action name.
                return View();
                
            }
        }

        /// <summary>
        /// Soft-deletes a location article type by setting archived to true. An unknown id changes
        /// nothing, but EFSave is still called. The empty result gives the caller nothing to parse.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Location_article_type(int id)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                var item = db.location_article_type.Find(id);
                if (item != null) {item.archived = true;}
                Global.EFSave(db);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns one page of location article types as JSON for the grid. skip, take, page and
        /// pageSize come from the grid's paging request; sort, filter, base_filter and aggregate
        /// are passed through as received.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetLocation_article_typeList(int skip, int? take, int page, int? pageSize,List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {

            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Sets the command timeout to 3 * 60 = 180 seconds for the queries run by the
                // helper.
                db.Database.CommandTimeout = 3 * 60;
                // The helper receives the full DbSet, the field name "id", and a projection that
                // copies the four columns into location_article_typeGridViewModel. It also
                // receives the custom-filter and strip-filter delegates, which may be null. Its
                // result is passed to Content with the JSON media type.
                return Content(QuabeRio.KendoGridHelper.GetFilteredJsonData(

                db, db.location_article_type

                ,skip, take, page, pageSize, "id", sort, filter, baseFilter: base_filter

                ,aggregate: aggregate,createObjectDelegate: p => new location_article_typeGridViewModel
                {
                    id = p.id
                    ,location_id = p.location_id  
                    ,article_type_id = p.article_type_id  
                    ,archived = p.archived  
                                         
                }, customFilterHandler: Location_article_type_GridCustomFilterDelegate, stripFilterHandler: Location_article_type_GridStripFilterDelegate, useObjectHandling: use_object_handling), "application/json");
            }
        }

        /// <summary>
        /// Builds the editable marking grid. Its add link opens Contract/Form/0 rather than a
        /// marking form, and it loads dropdown lookups for seven id columns.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Marking_tableIndex()
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                var ViewModel = new QuabeRio.GridViewModel(Global.Label("Marking Table"))
                {
                    AddLink = Global.Path + "Contract/Form/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } }
                };

                // Caching is turned off for this grid, as on the other grids here.
                ViewModel.CacheEnabled = false;

                // Cell edits are posted to SaveMarking_tableList. Only the nine listed fields are
                // editable; all other columns stay read-only in the grid.
                ViewModel.EditDataUrl = Global.Path + "Generated/SaveMarking_tableList";
                ViewModel.AddEditableField("critical", "currently_loading","mark","marking_comments","marking_comments_production","production_date","delivery_comment","finished","archived");

                // The default sort is number_full, ascending.
                ViewModel.AddSorting(new QuabeRio.GridSort
                {
                    Field = "number_full",
                    Dir = "asc"
                });

                db.Configuration.LazyLoadingEnabled = false;
                // The five lookup loaders follow the same rule as the location loader: each
                // defaults to a name-ordered list of its table only when still unset.
                if (Marking_table_species_idGridDelegate == null) Marking_table_species_idGridDelegate = dbo => dbo.species.OrderBy(m => m.name).ToList();
                if (Marking_table_grade_idGridDelegate == null) Marking_table_grade_idGridDelegate = dbo => dbo.grade.OrderBy(m => m.name).ToList();
                if (Marking_table_contract_type_idGridDelegate == null) Marking_table_contract_type_idGridDelegate = dbo => dbo.contract_type.OrderBy(m => m.name).ToList();
                if (Marking_table_country_idGridDelegate == null) Marking_table_country_idGridDelegate = dbo => dbo.country.OrderBy(m => m.name).ToList();
                if (Marking_table_profile_idGridDelegate == null) Marking_table_profile_idGridDelegate = dbo => dbo.profile.OrderBy(m => m.name).ToList();
                ViewModel.AddRelatedData("species_id", 
                        Marking_table_species_idGridDelegate(db).Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                ViewModel.AddRelatedData("grade_id", 
                        Marking_table_grade_idGridDelegate(db).Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                ViewModel.AddRelatedData("contract_type_id", 
                        Marking_table_contract_type_idGridDelegate(db).Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                
                // Export and status values come from the Export and ProcessingOrderStatus enum
                // metadata. Archived enum entries are dropped in the same way as archived database
                // rows.
                ViewModel.AddRelatedData("export_id", EnumDecore.Get<Export>()
                        .Values.Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                ViewModel.AddRelatedData("country_id", 
                        Marking_table_country_idGridDelegate(db).Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                
                ViewModel.AddRelatedData("status_id", EnumDecore.Get<ProcessingOrderStatus>()
                        .Values.Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                ViewModel.AddRelatedData("profile_id", 
                        Marking_table_profile_idGridDelegate(db).Where(m => !(m.archived))
                        .Select(a => new {

                        text = a.name, value = a.id }).ToList());
                
                ViewModel.ApplyUrlOptions();
                ViewData.Model = ViewModel;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // Renders a hand-written view from Views/Manual, addressed by a path built on
                // Global.Path. The model is passed both through ViewData.Model and as an argument.
                return View(Global.Path + "Views/Manual/Marking_tableIndex.cshtml",ViewModel);
                
            }
        }

        /// <summary>
        /// Returns marking grid rows as JSON. The rows are read from contract_delivery_list_filled,
        /// and each is copied column by column into marking_tableGridViewModel.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetMarking_tableList(int skip, int? take, int page, int? pageSize,List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {

            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Gives the wide row set 180 seconds per command.
                db.Database.CommandTimeout = 3 * 60;
                return Content(QuabeRio.KendoGridHelper.GetFilteredJsonData(

                db, db.contract_delivery_list_filled

                ,skip, take, page, pageSize, "id", sort, filter, baseFilter: base_filter

                ,aggregate: aggregate,createObjectDelegate: p => new marking_tableGridViewModel
                {
                    id = p.id
                    ,port = p.port  
                    ,contract_id = p.contract_id  
                    ,number_full = p.number_full  
                    ,contract_number = p.contract_number  
                    ,row_number = p.row_number  
                    ,delivery_number = p.delivery_number  
                    ,order_number = p.order_number  
                    ,customer_id = p.customer_id  
                    ,customer = p.customer  
                    ,supplier_id = p.supplier_id  
                    ,supplier = p.supplier  
                    ,article_base = p.article_base  
                    ,article_der = p.article_der  
                    ,article_group_id = p.article_group_id  
                    ,article_group = p.article_group  
                    ,goods = p.goods  
                    ,goods_sizes2 = p.goods_sizes2  
                    ,goods_sizes3 = p.goods_sizes3  
                    ,height = p.height  
                    ,width = p.width  
                    ,height2_fixed = p.height2_fixed  
                    ,width2_fixed = p.width2_fixed  
                    ,height3_fixed = p.height3_fixed  
                    ,width3_fixed = p.width3_fixed  
                    ,length_min2 = p.length_min2  
                    ,length = p.length  
                    ,total_norm = p.total_norm  
                    ,total_needed = p.total_needed  
                    ,ppp = p.ppp  
                    ,due = p.due  
                    ,week = p.week  
                    ,critical = p.critical  
                    ,currently_loading = p.currently_loading  
                    ,meter_price = p.meter_price  
                    ,price_m3 = p.price_m3  
                    ,price = p.price  
                    ,mark = p.mark  
                    ,marking_comments = p.marking_comments  
                    ,marking_comments_production = p.marking_comments_production  
                    ,production_date = p.production_date  
                    ,delivery_comment = p.delivery_comment  
                    ,comment = p.comment  
                    ,finished = p.finished  
                    ,meters = p.meters  
                    ,meters_needed = p.meters_needed  
                    ,meters_done = p.meters_done  
                    ,meters_stock = p.meters_stock  
                    ,meters_semi = p.meters_semi  
                    ,meters_unpacked = p.meters_unpacked  
                    ,meters_finished = p.meters_finished  
                    ,meters_shipped = p.meters_shipped  
                    ,meters_balance = p.meters_balance  
                    ,packs = p.packs  
                    ,packs_needed = p.packs_needed  
                    ,packs_done = p.packs_done  
                    ,packs_stock = p.packs_stock  
                    ,packs_semi = p.packs_semi  
                    ,packs_unpacked = p.packs_unpacked  
                    ,packs_finished = p.packs_finished  
                    ,packs_shipped = p.packs_shipped  
                    ,packs_balance = p.packs_balance  
                    ,volume = p.volume  
                    ,volume_needed = p.volume_needed  
                    ,volume_done = p.volume_done  
                    ,volume_stock = p.volume_stock  
                    ,volume_semi = p.volume_semi  
                    ,volume_unpacked = p.volume_unpacked  
                    ,volume_finished = p.volume_finished  
                    ,volume_shipped = p.volume_shipped  
                    ,volume_balance = p.volume_balance  
                    ,volume2 = p.volume2  
                    ,volume3 = p.volume3  
                    ,square_meters = p.square_meters  
                    ,square_meters_needed = p.square_meters_needed  
                    ,square_meters_done = p.square_meters_done  
                    ,square_meters_stock = p.square_meters_stock  
                    ,square_meters_semi = p.square_meters_semi  
                    ,square_meters_unpacked = p.square_meters_unpacked  
                    ,square_meters_finished = p.square_meters_finished  
                    ,square_meters_shipped = p.square_meters_shipped  
                    ,square_meters_balance = p.square_meters_balance  
                    ,pieces = p.pieces  
                    ,pieces_needed = p.pieces_needed  
                    ,pieces_done = p.pieces_done  
                    ,pieces_stock = p.pieces_stock  
                    ,pieces_semi = p.pieces_semi  
                    ,pieces_unpacked = p.pieces_unpacked  
                    ,pieces_finished = p.pieces_finished  
                    ,pieces_shipped = p.pieces_shipped  
                    ,pieces_balance = p.pieces_balance  
                    ,bundles = p.bundles  
                    ,bundles_needed = p.bundles_needed  
                    ,bundles_done = p.bundles_done  
                    ,bundles_stock = p.bundles_stock  
                    ,bundles_semi = p.bundles_semi  
                    ,bundles_unpacked = p.bundles_unpacked  
                    ,bundles_finished = p.bundles_finished  
                    ,bundles_shipped = p.bundles_shipped  
                    ,bundles_balance = p.bundles_balance  
                    ,cert = p.cert  
                    ,pefc_percent = p.pefc_percent  
                    ,species_id = p.species_id  
                    ,grade_id = p.grade_id  
                    ,profile_id = p.profile_id  
                    ,treatment = p.treatment  
                    ,treatment_id = p.treatment_id  
                    ,treatment_refinement = p.treatment_refinement  
                    ,material_spec = p.material_spec  
                    ,packaging_id = p.packaging_id  
                    ,packaging = p.packaging  
                    ,packaging_spec = p.packaging_spec  
                    ,buyers_ref = p.buyers_ref  
                    ,destination = p.destination  
                    ,export_id = p.export_id  
                    ,contract_goods_id = p.contract_goods_id  
                    ,direction = p.direction  
                    ,agency = p.agency  
                    ,active = p.active  
                    ,sales = p.sales  
                    ,active_m = p.active_m  
                    ,purchase = p.purchase  
                    ,@internal = p.@internal  
                    ,sentdate = p.sentdate  
                    ,contract_type_id = p.contract_type_id  
                    ,status_id = p.status_id  
                    ,country_id = p.country_id  
                    ,archived = p.archived  
                    ,article_id = p.article_id  
                    ,article_base_id = p.article_base_id  
                    ,trader = p.trader  
                    ,payment_condition = p.payment_condition  
                                         
                }, customFilterHandler: Marking_table_GridCustomFilterDelegate, stripFilterHandler: Marking_table_GridStripFilterDelegate, useObjectHandling: use_object_handling), "application/json");
            }
        }
        /// <summary>
        /// Saves edited marking rows one at a time. Each row is applied by
        /// EditableGridHelper.UpdateMarkingTable and then committed with its own EFSave. Rows saved
        /// before a failure stay saved. For example, with three rows where the second throws, the
        /// first is committed, the second and third are not, and the client gets the error
        /// response. A null items list makes ToList throw before the try block.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveMarking_tableList(List<marking_tableGridViewModel> items)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {

                db.Configuration.LazyLoadingEnabled = false;

                // Loops over a copy of the list made by ToList.
                foreach (var item in items.ToList())
                {
                    try
                    {
                        telvorio.Classes.EditableGridHelper.UpdateMarkingTable(db, item);
                        QuabeRio.Global.EFSave(db);
                    }
                    catch (Exception ex)
                    {
                        // The first failing row ends the request. The exception is logged, and a
                        // JSON object whose error is "Conflicting changes" is returned instead of
                        // the items.
                        QuabeRio.Exceptions.LogError(ex);
                        return Content(JsonConvert.SerializeObject(new
                        {
                            error = "Conflicting changes"
                        }), "application/json");
                    }
                }
            }
            // On success the posted items are echoed back as they were received, not reloaded from
            // the database.
            return Content(JsonConvert.SerializeObject(new
            {
                items = items
            }), "application/json");
        }

        /// <summary>
        /// Shows the measurement batch form. When Find returns null for the id, a new, unattached
        /// measurement_batch is shown instead. The saved flag is passed through to the view model.
        /// </summary>
        public virtual ActionResult Measurement_batchForm(long id = 0, bool copy = false, bool saved = false)
        {
            var ViewModel = new telvorio.Models.measurement_batchFormViewModel();
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                ViewModel.item = db.measurement_batch.Find(id);
                if (ViewModel.item == null)
                {
                    ViewModel.item = new QuabeRio.AppData.measurement_batch();
                }
                // The preview delegate may return a different view model, which replaces the
                // current one. It runs before the copy step, so it sees the original id.
                if (Measurement_batch_FormPreviewDelegate != null) ViewModel = Measurement_batch_FormPreviewDelegate(ViewModel);
                if (copy)
                {
                    // Copy mode clears the id, so the next save finds no row and inserts a new one
                    // with the copied name and archived values.
                    ViewModel.item.id = 0;
                }
                ViewModel.model_saved = saved;
            }
            return View(QuabeRio.Global.Path + "Views/Manual/Measurement_batchForm.cshtml", ViewModel);
        }

        /// <summary>
        /// Handles the posted form. ValidateInput(false) lets values containing markup through MVC
        /// request validation. The action code picks where to go after saving.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Measurement_batchSave(telvorio.Models.measurement_batchFormViewModel model, int action = 0)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                var item = Measurement_batchFormSaveHelper(db,model, Request);
                model.item = item;
                // Action 22 on mobile returns to the URL stored by the last Index call. Action 22
                // on desktop shows Home/Blank. Action 25 opens an empty form with saved = true.
                // Any other code reopens the saved record, in copy mode when the code is 23. For
                // example, action 23 on record 7 redirects to Measurement_batchForm with id 7,
                // copy true and saved true; that form shows id 0, so the next save inserts a new
                // record.
                if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("Measurement_batchForm", NameConst, new { id = 0, saved = true });
                else return RedirectToAction("Measurement_batchForm", NameConst, new { id = item.id, copy = (action == 23), saved = true });
            }
        }
        /// <summary>
        /// Shared save logic, static so it can run against any context and request. It loads the
        /// row with the posted id, or adds a new entity when none matches. It copies only name and
        /// archived from the model and saves once. It returns the tracked entity, whose id the
        /// caller uses for its redirect after EFSave.
        /// </summary>
        public static QuabeRio.AppData.measurement_batch Measurement_batchFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.measurement_batchFormViewModel model, HttpRequestBase request)
        {
            
                var item = db.measurement_batch.Find(model.item.id);
                if (item == null)
                {
                    item = db.measurement_batch.Add(new QuabeRio.AppData.measurement_batch { });
                }
                item.name = model.item.name;
                item.archived = model.item.archived;
                // The pre-save delegate runs before EFSave and can change the entity or return a
                // different one, which is what gets saved and returned.
                if (Measurement_batch_FormPreSaveDelegate != null) item = Measurement_batch_FormPreSaveDelegate(db, model, item);
                Global.EFSave(db);
                // The post-save delegate runs after EFSave and receives the model and the context.
                // Anything it changes through the context is not covered by the save above.
                if (Measurement_batch_FormPostSaveDelegate != null) Measurement_batch_FormPostSaveDelegate(model, db);
                return item;
        }

        /// <summary>
        /// Builds the measurement batch grid, with no lookup columns and a default sort by name,
        /// ascending.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Measurement_batchIndex()
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                var ViewModel = new QuabeRio.GridViewModel(Global.Label("Measurement Batch"))
                {
                    AddLink = Global.Path + "Generated/Measurement_batchForm/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } }
                };

                ViewModel.CacheEnabled = false;
                ViewModel.AddSorting(new QuabeRio.GridSort
                {
                    Field = "name",
                    Dir = "asc"
                });

                db.Configuration.LazyLoadingEnabled = false;
                ViewModel.ApplyUrlOptions();
                ViewData.Model = ViewModel;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
                
            }
        }

        /// <summary>
        /// Soft-deletes a measurement batch in the same way as Archive_Location_article_type: an
        /// unknown id is ignored, and EFSave still runs.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Measurement_batch(int id)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                var item = db.measurement_batch.Find(id);
                if (item != null) {item.archived = true;}
                Global.EFSave(db);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns measurement batch rows as JSON, projecting id, name and archived into
        /// measurement_batchGridViewModel. It passes the batch-specific filter delegates to the
        /// helper.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetMeasurement_batchList(int skip, int? take, int page, int? pageSize,List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {

            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Uses the same 180-second command timeout as the other list actions.
                db.Database.CommandTimeout = 3 * 60;
                return Content(QuabeRio.KendoGridHelper.GetFilteredJsonData(

                db, db.measurement_batch

                ,skip, take, page, pageSize, "id", sort, filter, baseFilter: base_filter

                ,aggregate: aggregate,createObjectDelegate: p => new measurement_batchGridViewModel
                {
                    id = p.id
                    ,name = p.name  
                    ,archived = p.archived  
                                         
                }, customFilterHandler: Measurement_batch_GridCustomFilterDelegate, stripFilterHandler: Measurement_batch_GridStripFilterDelegate, useObjectHandling: use_object_handling), "application/json");
            }
        }
    }
}
