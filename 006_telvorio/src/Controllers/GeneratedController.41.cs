/*
 * MVC actions for shipment lists, shipment plans, species, species bases, outbound specifications
 * and stock counts, each opening its own EntitiesB context and disposing it before returning.
 * Index actions build a GridViewModel for the page, while POST list actions return the matching
 * rows as JSON through KendoGridHelper. Archive actions set an archived flag instead of deleting
 * rows. Species and species base have form/save pairs. A save helper writes the entity and runs
 * optional pre-save and post-save delegates. Index actions store the page URL in
 * Session["WR_LAST_GRID_URL"], and the save actions redirect back to it on mobile close, so an
 * index page should have been opened earlier in the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Archives one shipment list row by setting archived to true; the row stays in the table.
        /// An unknown id changes nothing, but EFSave still runs and the client gets an empty
        /// response either way.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Shipment_list(int id)
        {
            using (var db = new EntitiesB())
            {
                var shipment_list = db.shipment_list.Find(id);
                if (shipment_list != null)
                {
                    shipment_list.archived = true;
                }
                Global.EFSave(db);
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Returns one page of shipment list rows as JSON for the grid. KendoGridHelper applies
        /// skip/take/page, sort, filter, base filter and aggregates to the query, and "id" is
        /// passed as its column name argument. Each entity is projected into a grid view model, and
        /// the two Shipment_list delegates are handed over as custom and strip filter hooks.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess()]
        public virtual ActionResult GetShipment_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                // The timeout is in seconds, so filtered grid queries may run up to three minutes
                // before the command fails.
                db.Database.CommandTimeout = 180;
                var ret = KendoGridHelper.GetFilteredJsonData<EntitiesB, shipment_list, Models.shipment_listGridViewModel>(db, db.shipment_list.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new Models.shipment_listGridViewModel()
                {
                    id = p.id,
                    name = p.name,
                    week = p.week,
                    startdate = p.startdate,
                    ETA = p.ETA,
                    port_id = p.port_id,
                    port = p.port,
                    destination_id = p.destination_id,
                    destination = p.destination,
                    thc = p.thc,
                    bl_nr = p.bl_nr,
                    archived = p.archived,
                    comment = p.comment
                }, Shipment_list_GridCustomFilterDelegate, Shipment_list_GridStripFilterDelegate, use_object_handling);
                // The helper already returns a serialized string, so it is sent as raw content
                // with a JSON content type rather than serialized a second time.
                return Content(ret, "application/json");
            }
        }
        
        /// <summary>
        /// Builds the shipment plan grid page, which the grid can edit inline. Changed rows go to
        /// EditDataUrl, and only the listed columns accept edits. The add link opens the
        /// goods-by-port filter with account 0, in a new tab on desktop or in the same window in
        /// mobile view.
        /// </summary>
        [MultiTenantAccess()]
        public virtual ActionResult Shipment_plan_listIndex()
        {
            using (var db = new EntitiesB())
            {
                var vm = new GridViewModel(Global.Label("Shipment Plan List"), 20, false) { AddLink = Global.Path + "Stock/FilterGoodsPort/0?account_id=0", AddTarget = Global.ViewModeMobile ? "_self" : "_blank" , CacheEnabled = false};
                vm.EditDataUrl = Global.Path + "Generated/SaveShipment_plan_listList";
                vm.AddEditableField("comment_supply", "volume", "packs", "shipment_info", "comment", "done", "status_to_customer");
                vm.AddSorting(new GridSort { Field = "comment_supply", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;

                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                // The stored URL is what the save actions redirect to when a form is closed in
                // mobile view.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View(Global.Path + "Views/Manual/Shipment_plan_listIndex.cshtml", vm);
            }
        }
        
        [HttpPost]
        [MultiTenantAccess()]
        public virtual ActionResult GetShipment_plan_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Unlike the other grids, this one passes "shipment_id" to the helper as the
                // column name argument instead of "id".
                var ret = KendoGridHelper.GetFilteredJsonData<EntitiesB, shipment_plan_list, Models.shipment_plan_listGridViewModel>(db, db.shipment_plan_list.AsQueryable(), skip, take, page, pageSize, "shipment_id", sort, filter, base_filter, aggregate, p => new Models.shipment_plan_listGridViewModel()
                {
                    shipment_id = p.shipment_id,
                    id = p.id,
                    comment_supply = p.comment_supply,
                    markings_contract = p.markings_contract,
                    volume = p.volume,
                    packs = p.packs,
                    in_stock_port = p.in_stock_port,
                    in_stock_elsewhere = p.in_stock_elsewhere,
                    volume_contract = p.volume_contract,
                    packs_contract = p.packs_contract,
                    goods = p.goods,
                    goods_sizes2 = p.goods_sizes2,
                    goods_sizes3 = p.goods_sizes3,
                    export = p.export,
                    destination_id = p.destination_id,
                    destination = p.destination,
                    account_id = p.account_id,
                    account = p.account,
                    contract = p.contract,
                    shipment_info = p.shipment_info,
                    contract_id = p.contract_id,
                    markings = p.markings,
                    booked_volume = p.booked_volume,
                    booked_packs = p.booked_packs,
                    comment = p.comment,
                    done = p.done,
                    status_to_customer = p.status_to_customer,
                    packs_both = p.packs_both,
                    contract_goods_id = p.contract_goods_id,
                    account_id_port = p.account_id_port
                }, Shipment_plan_list_GridCustomFilterDelegate, Shipment_plan_list_GridStripFilterDelegate, use_object_handling);
                return Content(ret, "application/json");
            }
        }
        
        /// <summary>
        /// Saves the inline edits posted by the shipment plan grid. UpdatePlanList applies each
        /// item, and EFSave runs after each one. So if the third item fails, the first two stay
        /// saved, the rest are skipped, and the client gets an Errors message instead of data.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveShipment_plan_listList(List<Models.shipment_plan_listGridViewModel> items)
        {
            using (var dbo = new EntitiesB())
            {
                dbo.Configuration.LazyLoadingEnabled = false;
                foreach (var _item in items.ToList())
                {
                    try
                    {
                        Classes.EditableGridHelper.UpdatePlanList(dbo, _item);
                        Global.EFSave(dbo);
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged, but the client only sees the generic
                        // "Conflicting changes" text.
                        Exceptions.LogError(ex);
                        return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new
                        {
                            Errors = "Conflicting changes"
                        }), "application/json");
                    }
                }
            }
            // On success the posted items are echoed back unchanged as data; nothing is read back
            // from the database.
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                data = items
            }), "application/json");
        }
        
        /// <summary>
        /// Builds the species edit form. A missing id, including the default 0, yields a blank
        /// species. The view model gets the bole shape combo list from the enum, the species base
        /// checkbox list from a delegate and an empty new species base for inline creation.
        /// </summary>
        public virtual ActionResult SpeciesForm(long id = 0, bool copy = false, bool saved = false)
        {
            var model = new Models.speciesFormViewModel();
            using (var db = new EntitiesB())
            {
                model.item = db.species.Find(id);
                if (model.item == null)
                {
                    model.item = new QuabeRio.AppData.species();
                }
                
                model.ComboLists.Add("item.bole_shape_id", EnumDecore.Get<telvorio.Enums.BoleShapeNilson>().Values);
                // The field keeps this fallback once set, so speciesListWrapper is used only when
                // no other delegate was assigned before.
                if (Species_species_baseFormDelegate == null) Species_species_baseFormDelegate = speciesListWrapper;
                // The copy flag goes to the delegate as well, so it can shape the checkbox list
                // for a copied record.
                model.species_base = Species_species_baseFormDelegate(model, copy, db);
                model.new_species_base = new species_base();
                if (Species_FormPreviewDelegate != null)
                {
                    model = Species_FormPreviewDelegate(model);
                }

                // The id is reset after the preview delegate has run, so the delegate still sees
                // the original id. The form then posts id 0, which the save helper finds no row
                // for and inserts as a new species.
                if (copy)
                {
                    model.item.id = 0;
                }

                model.model_saved = saved;
                return View(model);
            }
        }

        /// <summary>
        /// Saves a species and chooses the next page by action code. Code 22 closes: mobile goes
        /// back to the last grid URL, otherwise to Home/Blank. Code 25 opens an empty form. Any
        /// other code reopens the saved record with saved=true, and code 23 adds copy=true, so
        /// saved id 7 reloads as a copy with id 0. ValidateInput(false) lets markup-like text pass
        /// request validation.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult SpeciesSave(Models.speciesFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var new_species = SpeciesFormSaveHelper(db, model, Request);
                model.item = new_species;
                if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                if (action == 25) return RedirectToAction("SpeciesForm", NameConst, new { @id = 0, copy = true });
                return RedirectToAction("SpeciesForm", NameConst, new { @id = new_species.id, copy = (action == 23), saved = true });
            }
        }

        /// <summary>
        /// Inserts or updates a species from the posted form and syncs its species base links. Find
        /// misses for id 0 or an unknown id, so a new species is added. Scalar fields are copied
        /// from the model, links are added or removed, the pre-save delegate may replace the
        /// entity, EFSave commits, and the post-save delegate runs after the commit.
        /// </summary>
        public static species SpeciesFormSaveHelper(EntitiesB db, Models.speciesFormViewModel model, HttpRequestBase request)
        {
            var species = db.species.Find(model.item.id);
            if (species == null)
            {
                species = db.species.Add(new QuabeRio.AppData.species());
            }

            species.name = model.item.name;
            species.archived = model.item.archived;
            species.comment = model.item.comment;
            species.conifer = model.item.conifer;
            species.article_part = model.item.article_part;
            species.mdf = model.item.mdf;
            species.bole_shape_id = model.item.bole_shape_id;
            species.latin_name = model.item.latin_name;
            species.density_dry = model.item.density_dry;
            if (model.species_base != null)
            {
                // Existing link rows are loaded once by the posted species id, then matched in
                // memory against each checkbox item's rel_id.
                var related01 = db.species_base_r.Where(f => f.species_id == model.item.id).ToList();
                foreach (var item in model.species_base)
                {
                    // With item {included=false, rel_id=5}, row 5 is removed. With {included=true,
                    // rel_id=0}, no match is found and a new link is added. With {included=true,
                    // rel_id=5} where row 5 exists, nothing changes.
                    var chk = related01.FirstOrDefault(f => f.id == item.rel_id);
                    if (!item.included && item.rel_id != 0)
                    {
                        db.species_base_r.Remove(chk);
                    }

                    if (item.included && chk == null)
                    {
                        species.species_base_r.Add(new QuabeRio.AppData.species_base_r { species_base_id = item.species_base.id });
                    }
                }
            }

            // A nonblank name on the inline new base creates the species_base and its link
            // together, attached through the link's navigation property rather than added to the
            // species_base set directly.
            if (model.new_species_base.name != null && !string.IsNullOrEmpty(model.new_species_base.name.ToString()))
            {
                species.species_base_r.Add(new QuabeRio.AppData.species_base_r { species_base = model.new_species_base });
            }

            if (Species_FormPreSaveDelegate != null)
            {
                // The delegate's return value replaces the local entity, and that object is
                // returned to the caller.
                species = Species_FormPreSaveDelegate(db, model, species);
            }

            // Saving comes after the pre-save delegate, so its changes are committed in the same
            // EFSave call.
            Global.EFSave(db);

            if (Species_FormPostSaveDelegate != null)
            {
                Species_FormPostSaveDelegate(model, db);
            }

            return species;
        }

        /// <summary>
        /// Builds the species grid page, with archived rows hidden by the initial archived=0 filter
        /// and sorted by name. Bole shape ids are shown through a lookup of non-archived enum
        /// values as text/val pairs. The add link opens a blank species form in the "main" target
        /// on desktop.
        /// </summary>
        [MultiTenantAccess()]
        public virtual ActionResult SpeciesIndex()
        {
            using (var db = new EntitiesB())
            {
                var vm = new GridViewModel(Global.Label("Species"), 20, false) { AddLink = Global.Path + "Generated/SpeciesForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main" , CacheEnabled = false, Filter = { {"archived", "0"} }};
                vm.AddSorting(new GridSort { Field = "name", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                vm.AddRelatedData("bole_shape_id", EnumDecore.Get<telvorio.Enums.BoleShapeNilson>().Values.Where(m => m.archived == false).Select(a => new { text = a.name, val = a.id }).ToList());
                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        
        /// <summary>
        /// Archives a species by flag. Links to species bases are left untouched, and an unknown id
        /// is ignored.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Species(int id)
        {
            using (var db = new EntitiesB())
            {
                var species = db.species.Find(id);
                if (species != null)
                {
                    species.archived = true;
                }
                Global.EFSave(db);
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Returns a page of species rows as JSON, projecting only scalar columns into the grid
        /// view model; species base links are not included.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess()]
        public virtual ActionResult GetSpeciesList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var ret = KendoGridHelper.GetFilteredJsonData<EntitiesB, species, Models.speciesGridViewModel>(db, db.species.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new Models.speciesGridViewModel()
                {
                    id = p.id,
                    name = p.name,
                    archived = p.archived,
                    comment = p.comment,
                    conifer = p.conifer,
                    article_part = p.article_part,
                    mdf = p.mdf,
                    bole_shape_id = p.bole_shape_id,
                    latin_name = p.latin_name,
                    density_dry = p.density_dry
                }, Species_GridCustomFilterDelegate, Species_GridStripFilterDelegate, use_object_handling);
                return Content(ret, "application/json");
            }
        }

        /// <summary>
        /// Builds the species base form the same way as the species form, but without lookup lists.
        /// Copy mode resets the id after the preview delegate, so the next save inserts a new row.
        /// </summary>
        public virtual ActionResult Species_baseForm(long id = 0, bool copy = false, bool saved = false)
        {
            var model = new Models.species_baseFormViewModel();
            using (var db = new EntitiesB())
            {
                model.item = db.species_base.Find(id);
                if (model.item == null)
                {
                    model.item = new QuabeRio.AppData.species_base();
                }
                
                if (Species_base_FormPreviewDelegate != null)
                {
                    model = Species_base_FormPreviewDelegate(model);
                }

                if (copy)
                {
                    model.item.id = 0;
                }

                model.model_saved = saved;
                return View(model);
            }
        }

        /// <summary>
        /// Same action codes as SpeciesSave: 22 closes (last grid URL on mobile, Home/Blank
        /// otherwise), 25 opens an empty form, 23 reopens the saved record as a copy, and anything
        /// else reopens it with saved=true.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Species_baseSave(Models.species_baseFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var new_species_base = Species_baseFormSaveHelper(db, model, Request);
                model.item = new_species_base;
                if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                if (action == 25) return RedirectToAction("Species_baseForm", NameConst, new { @id = 0, copy = true });
                return RedirectToAction("Species_baseForm", NameConst, new { @id = new_species_base.id, copy = (action == 23), saved = true });
            }
        }

        /// <summary>
        /// Inserts or updates a species base, copying only name and archived. A missing id adds a
        /// new row. The pre-save delegate may swap the entity before EFSave, and the post-save
        /// delegate runs after it.
        /// </summary>
        public static species_base Species_baseFormSaveHelper(EntitiesB db, Models.species_baseFormViewModel model, HttpRequestBase request)
        {
            var species_base = db.species_base.Find(model.item.id);
            if (species_base == null)
            {
                species_base = db.species_base.Add(new QuabeRio.AppData.species_base());
            }

            species_base.name = model.item.name;
            species_base.archived = model.item.archived;
            if (Species_base_FormPreSaveDelegate != null)
            {
                species_base = Species_base_FormPreSaveDelegate(db, model, species_base);
            }

            Global.EFSave(db);

            if (Species_base_FormPostSaveDelegate != null)
            {
                Species_base_FormPostSaveDelegate(model, db);
            }

            return species_base;
        }

        /// <summary>
        /// Grid page for species bases, hiding archived rows by default and sorting by name; the
        /// add link opens a blank form in the "main" target.
        /// </summary>
        [MultiTenantAccess()]
        public virtual ActionResult Species_baseIndex()
        {
            using (var db = new EntitiesB())
            {
                var vm = new GridViewModel(Global.Label("Tree Species"), 20, false) { AddLink = Global.Path + "Generated/Species_baseForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main" , CacheEnabled = false, Filter = { {"archived", "0"} }};
                vm.AddSorting(new GridSort { Field = "name", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        
        /// <summary>
        /// Archives a species base by flag. Links that species hold to it remain, and an unknown id
        /// is ignored.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Species_base(int id)
        {
            using (var db = new EntitiesB())
            {
                var species_base = db.species_base.Find(id);
                if (species_base != null)
                {
                    species_base.archived = true;
                }
                Global.EFSave(db);
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Returns a page of species base rows (id, name, archived) as JSON through the shared grid
        /// helper.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess()]
        public virtual ActionResult GetSpecies_baseList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var ret = KendoGridHelper.GetFilteredJsonData<EntitiesB, species_base, Models.species_baseGridViewModel>(db, db.species_base.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new Models.species_baseGridViewModel()
                {
                    id = p.id,
                    name = p.name,
                    archived = p.archived
                }, Species_base_GridCustomFilterDelegate, Species_base_GridStripFilterDelegate, use_object_handling);
                return Content(ret, "application/json");
            }
        }
        
        /// <summary>
        /// Builds the outbound specification grid, newest sent date first, with archived rows
        /// hidden by default. The add link points to the Specification controller's form rather
        /// than a generated form.
        /// </summary>
        [MultiTenantAccess()]
        public virtual ActionResult Specification_listIndex()
        {
            using (var db = new EntitiesB())
            {
                var vm = new GridViewModel(Global.Label("Outbound Specs"), 20, false) { AddLink = Global.Path + "Specification/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main" , CacheEnabled = false, Filter = { {"archived", "0"} }};
                vm.AddSorting(new GridSort { Field = "sentdate", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                // The default delegate loads every account ordered by name into a list. The
                // archived filter and text/val projection on the next line then run in memory on
                // that list, not in the database.
                if (Specification_list_account_to_idGridDelegate == null) Specification_list_account_to_idGridDelegate = (dbo) => dbo.account.OrderBy(m => m.name).ToList();
                vm.AddRelatedData("account_to_id", Specification_list_account_to_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { text = a.name, val = a.id }).ToList());

                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View(Global.Path + "Views/Manual/Specification_listIndex.cshtml", vm);
            }
        }
        
        /// <summary>
        /// Returns a page of specification rows as JSON; related accounts, contract and invoice
        /// group are copied into the view model next to their ids.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess()]
        public virtual ActionResult GetSpecification_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var ret = KendoGridHelper.GetFilteredJsonData<EntitiesB, specification_list, Models.specification_listGridViewModel>(db, db.specification_list.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new Models.specification_listGridViewModel()
                {
                    id = p.id,
                    number = p.number,
                    sentdate = p.sentdate,
                    inv_date = p.inv_date,
                    account_issuer_id = p.account_issuer_id,
                    account_issuer = p.account_issuer,
                    account_customer_id = p.account_customer_id,
                    account_customer = p.account_customer,
                    account_from_id = p.account_from_id,
                    account_from = p.account_from,
                    account_to_id = p.account_to_id,
                    waiting = p.waiting,
                    contract = p.contract,
                    contract_id = p.contract_id,
                    shipment_id = p.shipment_id,
                    invoice_group_id = p.invoice_group_id,
                    invoice_group = p.invoice_group,
                    fas = p.fas,
                    currency = p.currency,
                    rate = p.rate,
                    comment = p.comment,
                    volume = p.volume,
                    packs = p.packs,
                    finger_jointed_any = p.finger_jointed_any,
                    edge_glued_any = p.edge_glued_any,
                    total = p.total,
                    invoice_status = p.invoice_status,
                    archived = p.archived
                }, Specification_list_GridCustomFilterDelegate, Specification_list_GridStripFilterDelegate, use_object_handling);
                return Content(ret, "application/json");
            }
        }

        /// <summary>
        /// Builds the stock overview grid sorted by stock. Unlike the species grids it sets no
        /// archived filter. The add link opens the stock filter page in the "tree" target on
        /// desktop.
        /// </summary>
        [MultiTenantAccess()]
        public virtual ActionResult Stock_countIndex()
        {
            using (var db = new EntitiesB())
            {
                var vm = new GridViewModel(Global.Label("Stocks Overview"), 20, false) { AddLink = Global.Path + "Stock/FilterStock/0", AddTarget = Global.ViewModeMobile ? "_self" : "tree" , CacheEnabled = false};
                vm.AddSorting(new GridSort { Field = "stock", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;

                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
    }
}
