/*
 * Serves three server-bound grids: a stock work list, and two stock history views over
 * product_time and product_time_pro. Each *Index action builds a GridViewModel with a title, a
 * page size of 20, a default ascending sort on "number" and lookup lists for the filterable id
 * columns, then renders a view under Views/Manual. Each Get*List action is a POST endpoint that
 * opens an EntitiesB context and hands the table query, paging, sorting, filtering and aggregate
 * requests plus a column projection to KendoGridHelper.GetFilteredJsonData, which returns JSON
 * text. The lookup and filter delegates are fields of the controller, and the index actions fill
 * the lookup ones with a default query when they are null.
 */
using telvorio.Models;
using QuabeRio;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using System.Web.Mvc;
using QuabeRio.AppData;
using System.IO;
using System.Data.Entity;
using System.Web;
using System.Web.Security;
using telvorio.Enums;

namespace telvorio.Controllers
{
  public partial class GeneratedController : Controller
  {
    #region Product_stock_work

    /// <summary>
    /// Every paging, sort, filter and aggregate argument from the grid request is passed straight
    /// to the helper, and the projection copies each product_stock_work column of the same name
    /// into product_stock_workGridViewModel.
    /// </summary>
    [HttpPost]
    [MultiTenantAccess]
    public virtual ActionResult GetProduct_stock_workList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
      // The context is disposed when the using block ends, and the helper has already produced a
      // finished string by then, so the response does not depend on an open connection.
      using (EntitiesB dbo = new EntitiesB())
      {
        // Entity Framework reads CommandTimeout in seconds, so commands on this context may run up
        // to three minutes before they fail with a timeout.
        dbo.Database.CommandTimeout = 180;
        // The helper receives the raw table query, the paging values, the key name "id", the sort,
        // filter, base filter and aggregate requests, the projection, this grid's custom and strip
        // filter delegates and the use_object_handling flag, and returns JSON text.
        var beforejson = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_stock_work, product_stock_workGridViewModel>(dbo, dbo.product_stock_work.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
        p => new product_stock_workGridViewModel
        {
          id = p.id, number = p.number, number_legacy = p.number_legacy, species_id = p.species_id, species = p.species, grade_id = p.grade_id, grade = p.grade, glue_id = p.glue_id, sawing_pattern_id = p.sawing_pattern_id, processing_partition_id = p.processing_partition_id, height = p.height, width = p.width, height_purchase = p.height_purchase, width_purchase = p.width_purchase, height_undersize = p.height_undersize, width_undersize = p.width_undersize, length = p.length, length_mix_id = p.length_mix_id, mix = p.mix, lengths = p.lengths, length_min = p.length_min, length_max = p.length_max, ppp = p.ppp, volume = p.volume, volume_purchase = p.volume_purchase, mark = p.mark, owner_id = p.owner_id, owner = p.owner, own = p.own, stock_id = p.stock_id, stock = p.stock, hall_id = p.hall_id, hall = p.hall, location_id = p.location_id, present = p.present, done = p.done, comment = p.comment, contract_id = p.contract_id, contract_delivery_id = p.contract_delivery_id, contract = p.contract, contract_delivery = p.contract_delivery, isok = p.isok, row = p.row, customer_id = p.customer_id, customer = p.customer, product_group_id = p.product_group_id, product_group = p.product_group, product_supply_id = p.product_supply_id, product_supply = p.product_supply, wrote_off = p.wrote_off, kd = p.kd, h5630 = p.h5630, ht5630 = p.ht5630, tanalith = p.tanalith, creol = p.creol, other = p.other, cert_id = p.cert_id, cert = p.cert, bron = p.bron, base_price = p.base_price, price = p.price, net_base_price = p.net_base_price, pack_base_price = p.pack_base_price, base_price_change = p.base_price_change, pack_price_change = p.pack_price_change, net_price = p.net_price, pack_price = p.pack_price, pack_treatment_previous = p.pack_treatment_previous, price_previous_tr_c = p.price_previous_tr_c, pack_treatment_all = p.pack_treatment_all, sales_price = p.sales_price, pack_sales_price = p.pack_sales_price, contract_length_ranged = p.contract_length_ranged, pack_price_production = p.pack_price_production, sawmill_id = p.sawmill_id, sawmill = p.sawmill, purchase_contract_id = p.purchase_contract_id, purchase_contract = p.purchase_contract, purchase_invoice = p.purchase_invoice, in_date = p.in_date, in_date_pack = p.in_date_pack, in_doc = p.in_doc, in_details = p.in_details, act_id = p.act_id, processing_work_id_out = p.processing_work_id_out, bench_made = p.bench_made, bench_made_id = p.bench_made_id, bench_group_id_made = p.bench_group_id_made, processing_made = p.processing_made, out_date = p.out_date, out_date_pack = p.out_date_pack, out_doc = p.out_doc, location_made_id = p.location_made_id, out_details = p.out_details, invoice_id = p.invoice_id, processing_work_id_in = p.processing_work_id_in, bench_used = p.bench_used, bench_used_id = p.bench_used_id, bench_group_id_used = p.bench_group_id_used, processing_used = p.processing_used, mp = p.mp, country_id = p.country_id, country = p.country, number1 = p.number1, location_used_id = p.location_used_id, number2 = p.number2, number3 = p.number3, shipment_id = p.shipment_id, shipment = p.shipment, running_meters = p.running_meters, finger_jointed = p.finger_jointed, edge_glued = p.edge_glued, sizes_purchase_padded = p.sizes_purchase_padded, sizes_sales_padded = p.sizes_sales_padded, processing_name = p.processing_name, treatment_id = p.treatment_id, profile_id = p.profile_id, profile_group_id = p.profile_group_id, profile = p.profile, profile_group = p.profile_group, planed = p.planed, treatment_paint_id = p.treatment_paint_id, treatment_paint_group_id = p.treatment_paint_group_id, treatment_impregnation_id = p.treatment_impregnation_id, treatment_shape_id = p.treatment_shape_id, painted = p.painted, article_base = p.article_base, article_der = p.article_der, article_type_id = p.article_type_id, article_group_id = p.article_group_id, minibundle_total = p.minibundle_total, material_product = p.material_product, actual_finished = p.actual_finished, finished = p.finished, clear = p.clear, humidity = p.humidity, treatment_refinement = p.treatment_refinement, packaging_id = p.packaging_id, number_original = p.number_original, square_meters = p.square_meters, wr_modified = p.wr_modified, length_piece = p.length_piece, ppp_piece = p.ppp_piece, volume_piece = p.volume_piece, running_meters_piece = p.running_meters_piece, filter_id = p.filter_id, related_id = p.related_id
        }, Product_stock_work_GridCustomFilterDelegate, Product_stock_work_GridStripFilterDelegate, use_object_handling);
        // Content writes the helper's string unchanged with a JSON content type rather than
        // serialising an object again through Json().
        return Content(beforejson, "application/json");
      }
    }

    /// <summary>
    /// Renders the "Stocks History Query" grid page, whose rows are fetched afterwards by the grid
    /// through GetProduct_timeList.
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult Product_timeIndex()
    {
      using (EntitiesB dbo = new EntitiesB())
      {
        // The add link opens the product form with id 0. AddTarget is "_self" in mobile view mode
        // and "main" otherwise, and CacheEnabled is turned off for this grid.
        var viewModel = new GridViewModel(Global.Label("Stocks History Query"), 20, false) { AddLink = Global.Path + "product/form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false };
        // This sort on "number" ascending is the grid's starting sort.
        viewModel.AddSorting(new GridSort { Field = "number", Dir = "asc" });
        // Lazy loading is switched off before the lookup queries run, so reading the lookup
        // entities does not start extra loads of their related rows.
        dbo.Configuration.LazyLoadingEnabled = false;
        // Each lookup delegate gets its default query only when it is still null, so a delegate
        // assigned before this action runs is kept. Each default loads the whole table ordered by
        // name into a list.
        if (Product_time_species_idGridDelegate == null)
          Product_time_species_idGridDelegate = db => db.species.OrderBy(m => m.name).ToList();
        if (Product_time_grade_idGridDelegate == null)
          Product_time_grade_idGridDelegate = db => db.grade.OrderBy(m => m.name).ToList();
        if (Product_time_treatment_idGridDelegate == null)
          Product_time_treatment_idGridDelegate = db => db.treatment.OrderBy(m => m.name).ToList();
        if (Product_time_treatment_id_activeGridDelegate == null)
          Product_time_treatment_id_activeGridDelegate = db => db.treatment.OrderBy(m => m.name).ToList();
        if (Product_time_processing_bench_idGridDelegate == null)
          Product_time_processing_bench_idGridDelegate = db => db.processing_bench.OrderBy(m => m.name).ToList();
        if (Product_time_profile_idGridDelegate == null)
          Product_time_profile_idGridDelegate = db => db.profile.OrderBy(m => m.name).ToList();
        // Because the delegate returns a materialised list, the archived check runs in memory
        // after all rows are fetched. A species with archived set to true is left out, and every
        // other species becomes a { text = name, value = id } pair under the "species_id" column.
        viewModel.AddRelatedData("species_id", Product_time_species_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.AddRelatedData("grade_id", Product_time_grade_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.AddRelatedData("treatment_id", Product_time_treatment_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        // "treatment_id_active" is fed from the same treatment table as "treatment_id" through its
        // own delegate, so either list can be swapped without touching the other.
        viewModel.AddRelatedData("treatment_id_active", Product_time_treatment_id_activeGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.AddRelatedData("processing_bench_id", Product_time_processing_bench_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.AddRelatedData("profile_id", Product_time_profile_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        // Partition choices come from the ProcessingOutputPartition values returned by EnumDecore
        // rather than from the database. They skip archived entries and use name_short as the
        // display text.
        viewModel.AddRelatedData("processing_partition_id", EnumDecore.Get<ProcessingOutputPartition>().Values.Where(m => !m.archived).Select(a => new { text = a.name_short, value = a.id }).ToList());
        viewModel.ApplyUrlOptions();
        ViewData.Model = viewModel;
        // Each visit overwrites this session entry with the full URL of the current grid page,
        // including its query string.
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        // The view path is built from Global.Path, and the view model is both placed in
        // ViewData.Model and passed to View.
        return View(Global.Path + "Views/Manual/Product_timeIndex.cshtml", viewModel);
      }
    }

    /// <summary>
    /// This is the data endpoint for the "Stocks History Query" grid. It follows the same steps as
    /// GetProduct_stock_workList, but against the product_time table and its own filter delegates.
    /// </summary>
    [HttpPost]
    [MultiTenantAccess]
    public virtual ActionResult GetProduct_timeList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
      using (EntitiesB dbo = new EntitiesB())
      {
        // This is the same three-minute command limit as the stock work list, scoped to this
        // request's context only.
        dbo.Database.CommandTimeout = 180;
        // The projection copies the product_time columns the grid needs into
        // product_timeGridViewModel, including the two treatment ids and the processing_bench_id
        // that the index page supplies lookup lists for.
        var beforejson = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_time, product_timeGridViewModel>(dbo, dbo.product_time.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
        p => new product_timeGridViewModel
        {
          id = p.id, number = p.number, stock = p.stock, treatm = p.treatm, treatm_work = p.treatm_work, transport = p.transport, freight = p.freight, treatment_previous = p.treatment_previous, species_id = p.species_id, grade_id = p.grade_id, finger_jointed = p.finger_jointed, edge_glued = p.edge_glued, clear = p.clear, processing_partition_id = p.processing_partition_id, width_sales = p.width_sales, height_purchase = p.height_purchase, height_sales = p.height_sales, width_purchase = p.width_purchase, height_undersize = p.height_undersize, width_undersize = p.width_undersize, length = p.length, processing_bench_id = p.processing_bench_id, ppp = p.ppp, age = p.age, volume = p.volume, supplier = p.supplier, comment = p.comment, other = p.other, treatment_id = p.treatment_id, treatment_id_active = p.treatment_id_active, pack_base_price = p.pack_base_price, pack_price = p.pack_price, in_date_pack = p.in_date_pack, creation_pack = p.creation_pack, profile_id = p.profile_id, planed = p.planed
        }, Product_time_GridCustomFilterDelegate, Product_time_GridStripFilterDelegate, use_object_handling);
        // The JSON string from the helper is returned unchanged.
        return Content(beforejson, "application/json");
      }
    }

    /// <summary>
    /// Renders the "Stock History w/o Location" grid page, whose rows come from
    /// GetProduct_time_proList.
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult Product_time_proIndex()
    {
      using (EntitiesB dbo = new EntitiesB())
      {
        // The setup matches Product_timeIndex: the same page size of 20, a product form link with
        // id 0, and the mobile-dependent target with caching disabled.
        var viewModel = new GridViewModel(Global.Label("Stock History w/o Location"), 20, false) { AddLink = Global.Path + "Product/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false };
        viewModel.AddSorting(new GridSort { Field = "number", Dir = "asc" });
        // Lazy loading is turned off before the lookup delegates below run against this context.
        dbo.Configuration.LazyLoadingEnabled = false;
        // These delegate fields are separate from the Product_time ones, so the two history grids
        // can be given different lookup sources.
        if (Product_time_pro_species_idGridDelegate == null)
          Product_time_pro_species_idGridDelegate = db => db.species.OrderBy(m => m.name).ToList();
        if (Product_time_pro_grade_idGridDelegate == null)
          Product_time_pro_grade_idGridDelegate = db => db.grade.OrderBy(m => m.name).ToList();
        if (Product_time_pro_treatment_idGridDelegate == null)
          Product_time_pro_treatment_idGridDelegate = db => db.treatment.OrderBy(m => m.name).ToList();
        if (Product_time_pro_profile_idGridDelegate == null)
          Product_time_pro_profile_idGridDelegate = db => db.profile.OrderBy(m => m.name).ToList();
        // Archived species are dropped in memory from the fetched list, and the remaining ones
        // become text/value pairs for the species_id column.
        viewModel.AddRelatedData("species_id", Product_time_pro_species_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.AddRelatedData("grade_id", Product_time_pro_grade_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.AddRelatedData("treatment_id", Product_time_pro_treatment_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        // Article types come from the ArticleType values returned by EnumDecore, filtered by
        // archived, and are shown by their full name, not name_short.
        viewModel.AddRelatedData("article_type_id", EnumDecore.Get<ArticleType>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
        // The partition list is built exactly as on the other history page, with name_short as the
        // display text.
        viewModel.AddRelatedData("processing_partition_id", EnumDecore.Get<ProcessingOutputPartition>().Values.Where(m => !m.archived).Select(a => new { text = a.name_short, value = a.id }).ToList());
        // The profile lookup runs through its delegate after the two enum-based lists are added.
        viewModel.AddRelatedData("profile_id", Product_time_pro_profile_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
        viewModel.ApplyUrlOptions();
        ViewData.Model = viewModel;
        // This overwrites the same session key the other grid pages write to, so it holds
        // whichever grid page was opened last.
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        return View(Global.Path + "Views/Manual/Product_time_proIndex.cshtml", viewModel);
      }
    }

    /// <summary>
    /// This is the data endpoint for the product_time_pro grid, with the same parameter contract
    /// and helper call as the other two list actions.
    /// </summary>
    [HttpPost]
    [MultiTenantAccess]
    public virtual ActionResult GetProduct_time_proList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
      using (EntitiesB dbo = new EntitiesB())
      {
        // This request's context gets the same 180-second command timeout as the other list
        // actions.
        dbo.Database.CommandTimeout = 180;
        // The projection maps the product_time_pro columns into product_time_proGridViewModel,
        // including article_type_id and processing_partition_id, which the index page fills from
        // the enum values.
        var beforejson = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_time_pro, product_time_proGridViewModel>(dbo, dbo.product_time_pro.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
        p => new product_time_proGridViewModel
        {
          id = p.id, number = p.number, base_price = p.base_price, pack_cost_time = p.pack_cost_time, article_base = p.article_base, article_der = p.article_der, species_id = p.species_id, grade_id = p.grade_id, meters = p.meters, finger_jointed = p.finger_jointed, edge_glued = p.edge_glued, clear = p.clear, processing_partition_id = p.processing_partition_id, width_sales = p.width_sales, height_purchase = p.height_purchase, height_sales = p.height_sales, width_purchase = p.width_purchase, height_undersize = p.height_undersize, width_undersize = p.width_undersize, age = p.age, length = p.length, ppp = p.ppp, volume = p.volume, volume_purchase = p.volume_purchase, comment = p.comment, treatment_id = p.treatment_id, in_date_pack = p.in_date_pack, creation_pack = p.creation_pack, article_type_id = p.article_type_id, profile_id = p.profile_id, planed = p.planed
        }, Product_time_pro_GridCustomFilterDelegate, Product_time_pro_GridStripFilterDelegate, use_object_handling);
        // The helper's JSON text is sent as the response body with an application/json content
        // type.
        return Content(beforejson, "application/json");
      }
    }

    #endregion
  }
}
