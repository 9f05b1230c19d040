/*
 * Serves grid pages and grid JSON for measurement values and several OLAP data sets, plus an edit
 * form for thickness ranges. Each *Index action builds a GridViewModel with a title, default sort
 * and add link, stores the current page URL in session under WR_LAST_GRID_URL, and renders its
 * view. The grid then posts to the matching Get...List action, which projects each entity into its
 * grid view model and passes the query, paging, sorting, filters and aggregates to
 * KendoGridHelper.GetFilteredJsonData, which produces the JSON. Measurement values can also be
 * edited inline or archived. Thickness ranges are saved through a static helper wrapped by
 * optional pre-save and post-save delegates, and the save action then redirects according to an
 * action code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using Telerik.Reporting.Processing;
using QuabeRio;
using Newtonsoft.Json;
using telvorio.Models;

namespace telvorio.Controllers
{
public partial class GeneratedController : Controller
{   
        /// <summary>
        /// Grid page for measurement values. It starts filtered to archived = 0, and it is the only
        /// grid in this file with inline editing and dropdown lookups for related columns.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult Measurement_value_listIndex()
    {
        using (var dbo = new EntitiesB())
        {
            // The arguments are the translated title, a page size of 20 and a flag. New rows open
            // the measurement form with id 0; on mobile the link opens in the same window,
            // otherwise in the "main" frame.
            var model = new GridViewModel(Global.Label("Measurements"), 20, false)
            {
            AddLink = Global.Path + "Measurement/MeasurementValueForm/0",
            AddTarget = (Global.ViewModeMobile ? "_self" : "main"),
            Filter = { { "archived", "0" } },
            CacheEnabled = false,
            };
            // Inline edits are posted to SaveMeasurement_value_listList. The editable fields
            // listed on the next line are exactly the three properties that action copies back to
            // the entity.
            model.EditDataUrl = Global.Path + "Generated/SaveMeasurement_value_listList";
            model.AddEditableField(new[] { "value", "archived" , "worker_id" });
            model.AddSorting(new[] { new GridSort { Field = "id", Dir = "desc" } });
            dbo.Configuration.LazyLoadingEnabled = false;
                                                    // A loader is assigned only when its delegate is
                                                    // still null, so a loader set elsewhere beforehand
                                                    // takes precedence over these defaults. Both user
                                                    // columns read the same wr_user_dyn table ordered by
                                                    // name_fixed.
                                                    if (Measurement_value_list_measurement_dimension_idGridDelegate == null) { Measurement_value_list_measurement_dimension_idGridDelegate = (EntitiesB dbo) => { return dbo.measurement_dimension.OrderBy(m => m.name).ToList(); }; }
                                    if (Measurement_value_list_wr_creatorGridDelegate == null) { Measurement_value_list_wr_creatorGridDelegate = (EntitiesB dbo) => { return dbo.wr_user_dyn.OrderBy(m => m.name_fixed).ToList(); }; }
                                    if (Measurement_value_list_worker_idGridDelegate == null) { Measurement_value_list_worker_idGridDelegate = (EntitiesB dbo) => { return dbo.wr_user_dyn.OrderBy(m => m.name_fixed).ToList(); }; }
                                    // Each loader returns a materialised list, so the archived
                                    // filter and the projection run in memory over every loaded
                                    // row. The result is a list of value/key pairs that the grid
                                    // shows as dropdown text for the stored id.
                                    model.AddRelatedData("measurement_dimension_id", Measurement_value_list_measurement_dimension_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { value = a.name, key = a.id }).ToList());
                                    model.AddRelatedData("wr_creator", Measurement_value_list_wr_creatorGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { value = a.name_fixed, key = a.id }).ToList());
                                    model.AddRelatedData("worker_id", Measurement_value_list_worker_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { value = a.name_fixed, key = a.id }).ToList());
                        // URL options are applied after the defaults above, so they can adjust the
                        // initial filter and sort.
                        model.ApplyUrlOptions();
            this.ViewData.Model = model;
            // The Olap_stock_thicknessSave action reads this value to send mobile users back to
            // the last grid they opened.
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
        }
    }

    /// <summary>
    /// Soft delete: the row is flagged archived rather than removed. An unknown id leaves nothing
    /// flagged, but EFSave is still called, and the client always receives an empty response.
    /// </summary>
    [HttpPost]
    public virtual ActionResult Archive_Measurement_value_list(int id)
    {
        using (var dbo = new EntitiesB())
        {
            // Sets the archived flag on the measurement_value_list row, which differs from
            // SaveMeasurement_value_listList, where the same flag is written to the
            // measurement_value table.
            var o = dbo.measurement_value_list.Find(id); if (o != null) {  o.archived = true; }
            Global.EFSave(dbo, true, true);
            return new EmptyResult();
        }
    }

    
    /// <summary>
    /// Data source for the measurement grid. Rows are fetched from measurement_value_list and
    /// sorted by "id" when the request supplies no sort.
    /// </summary>
    [HttpPost]
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult GetMeasurement_value_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
        using (var dbo = new EntitiesB())
        {
            // Allows up to 180 seconds for the database command before it times out, since
            // filtered and aggregated queries over these sets can run long.
            dbo.Database.CommandTimeout = 180;
            var data = dbo.measurement_value_list.AsQueryable();
            // The converter copies the entity property by property into the grid view model that
            // is serialised for each row.
            var converter = new Func<measurement_value_list, measurement_value_listGridViewModel>(p => new measurement_value_listGridViewModel
            {
                id = p.id, 
                processing_work_id = p.processing_work_id, 
                number_full = p.number_full, 
                start_time = p.start_time, 
                processing_step_id = p.processing_step_id, 
                step_full = p.step_full, 
                product_id = p.product_id, 
                product_number = p.product_number, 
                measurement_dimension_id = p.measurement_dimension_id, 
                value = p.value, 
                unit = p.unit, 
                archived = p.archived, 
                worker_id = p.worker_id, 
                wr_creator = p.wr_creator, 
                wr_created = p.wr_created
                        });
            // The helper receives the default sort field, the client's sort, filter, base filter
            // and aggregates, and the converter. It also takes two per-grid delegates: one adds
            // custom filtering, and the other strips filter parts before the query runs.
            var json = KendoGridHelper.GetFilteredJsonData(dbo,
                data,
                skip,
                take,
                page,
                pageSize,
                "id",
                sort,
                filter,
                base_filter,
                aggregate,
                converter,
                Measurement_value_list_GridCustomFilterDelegate,
                Measurement_value_list_GridStripFilterDelegate,
                use_object_handling
            );
            return Content(json, "application/json");
        }
    }

    /// <summary>
    /// Saves inline edits from the measurement grid. Each posted item is looked up by id in the
    /// measurement_value table, and only value, archived and worker_id are copied onto it.
    /// </summary>
    [HttpPost]
        public virtual ActionResult SaveMeasurement_value_listList(List<measurement_value_listGridViewModel> items)
    {
        using (var dbo = new EntitiesB())
        {
            dbo.Configuration.LazyLoadingEnabled = false;
            // Changes are saved one item at a time, so items processed before a failure stay
            // saved.
            foreach (var item in items.ToList())
            {
                try
                {
                    // SingleOrDefault returns null for an unknown id, so the assignment on the
                    // next line throws. The catch below then turns that into the same "Conflicting
                    // changes" reply as a failed save.
                    var o = dbo.measurement_value.SingleOrDefault(m => m.id == item.id);
                                                                    o.value = item.value;
                                                                                                    o.archived = item.archived;
                                                                                                    o.worker_id = item.worker_id;
                                        // EFSave runs inside the loop, so each item is written on
                                        // its own before the next one is read.
                                        Global.EFSave(dbo, true, true);
                }
                catch (Exception ex)
                {
                    // The first failure is logged and stops the loop, and the client receives an
                    // error object instead of the models.
                    Exceptions.LogError(ex);
                    return Content(JsonConvert.SerializeObject(new { error = "Conflicting changes" }), "application/json");
                }
            }
            // On success the posted items are returned unchanged, wrapped in a "models" property.
            return Content(JsonConvert.SerializeObject(new { models = items }), "application/json");
        }
    }

            /// <summary>
            /// Read-only grid over olap_sales. It sets no edit URL and no related data, and its add
            /// link is just the base path, or an empty string when Global.Path is null.
            /// </summary>
            [QuabeRio.MultiTenantAccess]
    public virtual ActionResult Olap_salesIndex()
    {
        using (var dbo = new EntitiesB())
        {
            // Unlike the measurement grid, outside mobile mode the add target is an empty string
            // rather than "main".
            var model = new GridViewModel(Global.Label("Olap Sales"), 20, false)
            {
            AddLink = Global.Path ?? "",
            AddTarget = (Global.ViewModeMobile ? "_self" : ""),
            CacheEnabled = false,
            };
            // Rows are initially ordered by volume, largest first.
            model.AddSorting(new[] { new GridSort { Field = "volume", Dir = "desc" } });
            dbo.Configuration.LazyLoadingEnabled = false;
                                    model.ApplyUrlOptions();
            this.ViewData.Model = model;
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
        }
    }

    
    /// <summary>
    /// Data source for the sales grid, built the same way as GetMeasurement_value_listList but over
    /// olap_sales.
    /// </summary>
    [HttpPost]
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult GetOlap_salesList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
        using (var dbo = new EntitiesB())
        {
            dbo.Database.CommandTimeout = 180;
            var data = dbo.olap_sales.AsQueryable();
            var converter = new Func<olap_sales, olap_salesGridViewModel>(p => new olap_salesGridViewModel
            {
                volume = p.volume, 
                customer = p.customer, 
                country = p.country, 
                painted = p.painted, 
                paint = p.paint, 
                planed = p.planed, 
                planing = p.planing, 
                trader = p.trader, 
                sentdate = p.sentdate, 
                article_group = p.article_group, 
                pieces = p.pieces, 
                meters = p.meters, 
                total = p.total, 
                height = p.height, 
                width = p.width, 
                article_base = p.article_base, 
                article_type = p.article_type, 
                total_pricelist = p.total_pricelist, 
                article = p.article, 
                species = p.species, 
                quantity1 = p.quantity1, 
                quantity2 = p.quantity2, 
                stock_type = p.stock_type, 
                grade = p.grade, 
                clear = p.clear, 
                length = p.length, 
                sizes = p.sizes, 
                packs = p.packs, 
                row_id = p.row_id, 
                invoice_id = p.invoice_id, 
                cost = p.cost, 
                seller = p.seller
                                                                    });
            // The default sort field here is "volume".
            var json = KendoGridHelper.GetFilteredJsonData(dbo,
                data,
                skip,
                take,
                page,
                pageSize,
                "volume",
                sort,
                filter,
                base_filter,
                aggregate,
                converter,
                Olap_sales_GridCustomFilterDelegate,
                Olap_sales_GridStripFilterDelegate,
                use_object_handling
            );
            return Content(json, "application/json");
        }
    }

            /// <summary>
            /// Read-only grid over olap_stock, initially ordered by pack_price_piece, highest
            /// first.
            /// </summary>
            [QuabeRio.MultiTenantAccess]
    public virtual ActionResult Olap_stockIndex()
    {
        using (var dbo = new EntitiesB())
        {
            var model = new GridViewModel(Global.Label("Olap Stock"), 20, false)
            {
            AddLink = Global.Path ?? "",
            AddTarget = (Global.ViewModeMobile ? "_self" : ""),
            CacheEnabled = false,
            };
            // This default sort applies to the page; the data action below falls back to "row_id"
            // when the request has no sort.
            model.AddSorting(new[] { new GridSort { Field = "pack_price_piece", Dir = "desc" } });
            dbo.Configuration.LazyLoadingEnabled = false;
                                    model.ApplyUrlOptions();
            this.ViewData.Model = model;
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
        }
    }

    
    /// <summary>
    /// Data source for the stock grid, built on the same pattern as the other list actions.
    /// </summary>
    [HttpPost]
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult GetOlap_stockList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
        using (var dbo = new EntitiesB())
        {
            dbo.Database.CommandTimeout = 180;
            var data = dbo.olap_stock.AsQueryable();
            var converter = new Func<olap_stock, olap_stockGridViewModel>(p => new olap_stockGridViewModel
            {
                row_id = p.row_id, 
                pack_price_piece = p.pack_price_piece, 
                volume_piece = p.volume_piece, 
                running_meters_piece = p.running_meters_piece, 
                ppp_piece = p.ppp_piece, 
                number = p.number, 
                in_date = p.in_date, 
                species = p.species, 
                grade = p.grade, 
                finger_jointed = p.finger_jointed, 
                sawmill = p.sawmill, 
                stock = p.stock, 
                hall = p.hall, 
                height = p.height, 
                width = p.width, 
                length_piece = p.length_piece, 
                cert = p.cert, 
                sizes_purchase_padded = p.sizes_purchase_padded, 
                article_base = p.article_base, 
                material_product = p.material_product, 
                packs_shelves = p.packs_shelves, 
                article_group_id = p.article_group_id, 
                article_type_id = p.article_type_id, 
                article_group = p.article_group, 
                article_type = p.article_type, 
                volume_piece_sales = p.volume_piece_sales, 
                fj_bit = p.fj_bit, 
                height_purchase = p.height_purchase, 
                width_purchase = p.width_purchase, 
                sizes_sales_padded = p.sizes_sales_padded, 
                finished_bit = p.finished_bit, 
                clear_bit = p.clear_bit, 
                finished = p.finished, 
                clear = p.clear, 
                thickness = p.thickness
                                                                });
            // The default sort field here is "row_id".
            var json = KendoGridHelper.GetFilteredJsonData(dbo,
                data,
                skip,
                take,
                page,
                pageSize,
                "row_id",
                sort,
                filter,
                base_filter,
                aggregate,
                converter,
                Olap_stock_GridCustomFilterDelegate,
                Olap_stock_GridStripFilterDelegate,
                use_object_handling
            );
            return Content(json, "application/json");
        }
    }

            /// <summary>
            /// Read-only grid over olap_stock_movement, initially ordered by height_sales, highest
            /// first.
            /// </summary>
            [QuabeRio.MultiTenantAccess]
    public virtual ActionResult Olap_stock_movementIndex()
    {
        using (var dbo = new EntitiesB())
        {
            var model = new GridViewModel(Global.Label("Olap Stock Movement"), 20, false)
            {
            AddLink = Global.Path ?? "",
            AddTarget = (Global.ViewModeMobile ? "_self" : ""),
            CacheEnabled = false,
            };
            model.AddSorting(new[] { new GridSort { Field = "height_sales", Dir = "desc" } });
            dbo.Configuration.LazyLoadingEnabled = false;
                                    model.ApplyUrlOptions();
            this.ViewData.Model = model;
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
        }
    }

    
    /// <summary>
    /// Data source for the stock movement grid, built on the same pattern as the other list
    /// actions.
    /// </summary>
    [HttpPost]
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult GetOlap_stock_movementList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
        using (var dbo = new EntitiesB())
        {
            dbo.Database.CommandTimeout = 180;
            var data = dbo.olap_stock_movement.AsQueryable();
            var converter = new Func<olap_stock_movement, olap_stock_movementGridViewModel>(p => new olap_stock_movementGridViewModel
            {
                height_sales = p.height_sales, 
                width_sales = p.width_sales, 
                sizes_purchase_padded = p.sizes_purchase_padded, 
                species_id = p.species_id, 
                cert_id = p.cert_id, 
                planed = p.planed, 
                pointed = p.pointed, 
                grooved = p.grooved, 
                fe = p.fe, 
                processed = p.processed, 
                volume_in = p.volume_in, 
                volume_in_global = p.volume_in_global, 
                volume_out = p.volume_out, 
                volume_out_global = p.volume_out_global, 
                stock_id = p.stock_id, 
                account_id = p.account_id, 
                thick = p.thick, 
                sentdate = p.sentdate, 
                fsc = p.fsc, 
                article_id = p.article_id, 
                price = p.price, 
                value_purchase = p.value_purchase, 
                value_sales = p.value_sales, 
                length = p.length, 
                row_id = p.row_id, 
                good_reject = p.good_reject, 
                pefc_percent_purchase = p.pefc_percent_purchase
                                                                    });
            // The default sort field here is "height_sales".
            var json = KendoGridHelper.GetFilteredJsonData(dbo,
                data,
                skip,
                take,
                page,
                pageSize,
                "height_sales",
                sort,
                filter,
                base_filter,
                aggregate,
                converter,
                Olap_stock_movement_GridCustomFilterDelegate,
                Olap_stock_movement_GridStripFilterDelegate,
                use_object_handling
            );
            return Content(json, "application/json");
        }
    }

    /// <summary>
    /// Edit form for a thickness range. An id with no matching row, including the default 0, gives
    /// a blank new entity.
    /// </summary>
    public virtual ActionResult Olap_stock_thicknessForm(long id = 0, bool copy = false, bool saved = false)
    {
        var model = new olap_stock_thicknessFormViewModel();
        using (var dbo = new EntitiesB())
        {
            model.item = dbo.olap_stock_thickness.Find(id);
            if (model.item == null) { model.item = new olap_stock_thickness(); }
            // The optional preview delegate receives the model and may replace it entirely before
            // the view is rendered.
            if (Olap_stock_thickness_FormPreviewDelegate != null) { model = Olap_stock_thickness_FormPreviewDelegate(model); }
            // Copy mode keeps the loaded values but zeroes the id, so the next save adds a new
            // row. For example, id=7 with copy=true shows row 7's data, and saving it creates a
            // new row.
            if (copy) { model.item.id = 0; }
            model.model_saved = saved;
            return View(model);
        }
    }

    /// <summary>
    /// Posts the thickness form. Input validation is turned off so that HTML-like text in fields is
    /// accepted. The action code decides where the user goes next.
    /// </summary>
    [HttpPost, ValidateInput(false)]
    public virtual ActionResult Olap_stock_thicknessSave(olap_stock_thicknessFormViewModel model, int action = 0)
    {
        using (var dbo = new EntitiesB())
        {
            var o = Olap_stock_thicknessFormSaveHelper(dbo, model, Request);
            model.item = o;

            // Action 22 is save-and-close. On mobile it returns to the grid URL stored in session
            // by an Index action; elsewhere it opens Home/Blank.
            if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
            if (action == 22) return RedirectToAction("Blank", "Home");
            // Action 25 is save-and-new: it opens an empty form with the saved flag set.
            if (action == 25) return RedirectToAction("Olap_stock_thicknessForm", NameConst, new { id = 0, saved = true });
            // Any other action reopens the saved record. Action 23 reopens it in copy mode, so for
            // example saving id 7 with action 23 shows a copy of 7 with id 0.
            return RedirectToAction("Olap_stock_thicknessForm", NameConst, new { id = o.id, copy = (action == 23), saved = true });
        }
    }

    /// <summary>
    /// Static so it can run against any given context. It updates the row with the posted id, or
    /// adds a new one when no row has that id, then saves it. Only name, min and max are taken from
    /// the posted model.
    /// </summary>
    public static olap_stock_thickness Olap_stock_thicknessFormSaveHelper(EntitiesB db, olap_stock_thicknessFormViewModel model, HttpRequestBase request)
    {
        // A new form carries id 0. Find then returns null and the next line adds a fresh entity,
        // whose key the database assigns when it is saved.
        var o = db.olap_stock_thickness.Find(model.item.id);
        if (o == null) { o = db.olap_stock_thickness.Add(new olap_stock_thickness()); }
        o.name = model.item.name;
                                                                                                                                                                                                                                                                                        o.min = model.item.min;
                                                o.max = model.item.max;
                                                                                                                                                                                                                    // The pre-save delegate runs after the posted values
                                                                                                                                                                                                                    // are copied but before saving. It can change or
                                                                                                                                                                                                                    // replace the entity, and whatever it returns is
                                                                                                                                                                                                                    // what gets saved and returned.
                                                                                                                                                                                                                    if (Olap_stock_thickness_FormPreSaveDelegate != null) { o = Olap_stock_thickness_FormPreSaveDelegate(db, model, o); }
                                                                                                                                                                                // Writes the insert or update. After this call a
                                                                                                                                                                                // newly added row has its id, which the redirect in
                                                                                                                                                                                // Olap_stock_thicknessSave then uses.
                                                                                                                                                                                Global.EFSave(db, true, true);
                                                                                                // The post-save delegate runs only after the write,
                                                                                                // so it sees the stored state, including a new id.
                                                                                                if (Olap_stock_thickness_FormPostSaveDelegate != null) { Olap_stock_thickness_FormPostSaveDelegate(model, db); }
                                                                                                return o;
    }

        /// <summary>
        /// Grid for thickness ranges, ordered by name ascending. Its add link opens the form with
        /// id 0, which creates a new row.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult Olap_stock_thicknessIndex()
    {
        using (var dbo = new EntitiesB())
        {
            // Unlike the OLAP grids, this add link points to a real form, and outside mobile mode
            // it targets the "main" frame.
            var model = new GridViewModel(Global.Label("Olap Stock Thickness"), 20, false)
            {
            AddLink = Global.Path + "Generated/Olap_stock_thicknessForm/0",
            AddTarget = (Global.ViewModeMobile ? "_self" : "main"),
            CacheEnabled = false,
            };
            model.AddSorting(new[] { new GridSort { Field = "name", Dir = "asc" } });
            dbo.Configuration.LazyLoadingEnabled = false;
                                    model.ApplyUrlOptions();
            this.ViewData.Model = model;
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
        }
    }

    
    [HttpPost]
        [QuabeRio.MultiTenantAccess]
    public virtual ActionResult GetOlap_stock_thicknessList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
        using (var dbo = new EntitiesB())
        {
            dbo.Database.CommandTimeout = 180;
            var data = dbo.olap_stock_thickness.AsQueryable();
            var converter = new Func<olap_stock_thickness, olap_stock_thicknessGridViewModel>(p => new olap_stock_thicknessGridViewModel
            {
                id = p.id, 
                name = p.name, 
                min = p.min, 
                max = p.max
                        });
            var json = KendoGridHelper.GetFilteredJsonData(dbo,
                data,
                skip,
                take,
                page,
                pageSize,
                "id",
                sort,
                filter,
                base_filter,
                aggregate,
                converter,
                Olap_stock_thickness_GridCustomFilterDelegate,
                Olap_stock_thickness_GridStripFilterDelegate,
                use_object_handling
            );
            return Content(json, "application/json");
        }
    }

            /// <summary>
            /// Read-only grid for OLAP work data, built like the other OLAP Index pages.
            /// </summary>
            [QuabeRio.MultiTenantAccess]
    public virtual ActionResult Olap_workIndex()
    {
        using (var dbo = new EntitiesB())
        {
            var model = new GridViewModel(Global.Label("Olap Work"), 20, false)
            {
            AddLink = Global.Path ?? "",
            AddTarget = (Global.ViewModeMobile ? "_self" : ""),
            CacheEnabled = false,
            };
            // Rows are initially ordered by startdate, newest first.
            model.AddSorting(new[] { new GridSort { Field = "startdate", Dir = "desc" } });
            dbo.Configuration.LazyLoadingEnabled = false;
                                    model.ApplyUrlOptions();
            this.ViewData.Model = model;
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
        }
    }
}
}
