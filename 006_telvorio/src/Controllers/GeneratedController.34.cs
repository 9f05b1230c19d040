/*
 * Serves grid screens for several product stock views in an ASP.NET MVC application. The
 * parameterless Index actions build a GridViewModel with a caption from Global.Label, an add link,
 * a default ascending sort on number and the URL's options. They then store the request URL in the
 * session and render a view from Views/Manual. The POST list actions each open an EntitiesB
 * context, raise its command timeout, and pass one entity set with the grid's paging, sort, filter
 * and aggregate arguments, a column projection and a pair of filter delegates to
 * KendoGridHelper.GetFilteredJsonData, returning its string as JSON.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;


namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Accepts only POST requests. MVC model binding fills the arguments from the posted
        /// values. skip and page are non-nullable ints with no default, so a request lacking either
        /// is rejected with an exception before the body runs. take and pageSize may arrive as
        /// null. The remaining arguments fall back to their declared defaults (null lists and
        /// filters, false flags) when absent. Because the action is virtual, a derived controller
        /// can override it.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetProduct_stock_no_waybillList(int skip,int? take,int page,int? pageSize,List<GridSort> sort = null,GridFilter filter = null,List<GridAggregate> aggregate = null,bool use_object_handling = false,GridFilter base_filter = null,bool cache_include_history = false)
        {
            // A new context is created for each request and disposed when the using block ends.
            // That happens only after the helper has returned its finished string, so the JSON
            // passed to Content no longer needs the open context.
            using (EntitiesB dc = new EntitiesB())
            {
                // Database.CommandTimeout is measured in seconds and covers commands issued
                // through this context. The helper's queries below may therefore run for up to 180
                // seconds (three minutes) before failing, instead of stopping at the provider's
                // default limit.
                dc.Database.CommandTimeout = (int)180;
                // The helper receives the context, a queryable over product_stock_no_waybill, the
                // client's paging values, the literal key "id", the sort, filter, base_filter and
                // aggregate arguments, a projection, this entity's custom and strip filter
                // delegates and use_object_handling, and returns the response body as a string.
                // The projection copies each column of a row into
                // product_stock_no_waybillGridViewModel under the same name, with no computed
                // values. A property left out of this initializer keeps its default value in every
                // projected row.
                string jsonData = KendoGridHelper.GetFilteredJsonData(dc, dc.product_stock_no_waybill.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_no_waybillGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    number_legacy = p.number_legacy,
                    done = p.done,
                    stock_id = p.stock_id,
                    stock = p.stock,
                    hall_id = p.hall_id,
                    hall = p.hall,
                    present = p.present,
                    species_id = p.species_id,
                    species = p.species,
                    grade_id = p.grade_id,
                    grade = p.grade,
                    height = p.height,
                    width = p.width,
                    length = p.length,
                    ppp = p.ppp,
                    height_purchase = p.height_purchase,
                    volume = p.volume,
                    length_mix_id = p.length_mix_id,
                    width_purchase = p.width_purchase,
                    mark = p.mark,
                    mix = p.mix,
                    comment = p.comment,
                    contract_id = p.contract_id,
                    contract = p.contract,
                    volume_purchase = p.volume_purchase,
                    isok = p.isok,
                    owner_id = p.owner_id,
                    row = p.row,
                    owner = p.owner,
                    customer_id = p.customer_id,
                    own = p.own,
                    customer = p.customer,
                    product_group_id = p.product_group_id,
                    product_group = p.product_group,
                    product_supply_id = p.product_supply_id,
                    product_supply = p.product_supply,
                    kd = p.kd,
                    h5630 = p.h5630,
                    tanalith = p.tanalith,
                    location_id = p.location_id,
                    creol = p.creol,
                    other = p.other,
                    cert_id = p.cert_id,
                    cert = p.cert,
                    bron = p.bron,
                    net_price = p.net_price,
                    pack_price = p.pack_price,
                    sales_price = p.sales_price,
                    number1 = p.number1,
                    number2 = p.number2,
                    purchase_contract = p.purchase_contract,
                    sawmill = p.sawmill,
                    base_price = p.base_price,
                    in_doc = p.in_doc,
                    price_previous_tr_c = p.price_previous_tr_c,
                    net_base_price = p.net_base_price,
                    price = p.price,
                    sawmill_id = p.sawmill_id,
                    wrote_off = p.wrote_off,
                    pack_treatment_previous = p.pack_treatment_previous,
                    number3 = p.number3,
                    act_id = p.act_id,
                    invoice_id = p.invoice_id,
                    country_id = p.country_id,
                    country = p.country,
                    pack_base_price = p.pack_base_price,
                    in_date = p.in_date,
                    purchase_contract_id = p.purchase_contract_id,
                    out_doc = p.out_doc,
                    pack_sales_price = p.pack_sales_price,
                    mp = p.mp,
                    out_date = p.out_date,
                    pack_treatment_all = p.pack_treatment_all,
                    filter_id = p.filter_id,
                    processing_work_id_in = p.processing_work_id_in,
                    related_id = p.related_id,
                    processing_work_id_out = p.processing_work_id_out,
                    in_details = p.in_details,
                    shipment_id = p.shipment_id,
                    shipment = p.shipment,
                    in_date_pack = p.in_date_pack,
                    bench_made = p.bench_made,
                    bench_made_id = p.bench_made_id,
                    out_details = p.out_details,
                    bench_used = p.bench_used,
                    bench_used_id = p.bench_used_id,
                    out_date_pack = p.out_date_pack,
                    bench_group_id_made = p.bench_group_id_made,
                    running_meters = p.running_meters,
                    finger_jointed = p.finger_jointed,
                    treatment_id = p.treatment_id,
                    bench_group_id_used = p.bench_group_id_used,
                    sizes_purchase_padded = p.sizes_purchase_padded,
                    profile_group_id = p.profile_group_id,
                    treatment_paint_id = p.treatment_paint_id,
                    processing_name = p.processing_name,
                    treatment_shape_id = p.treatment_shape_id,
                    article_base = p.article_base,
                    location_made_id = p.location_made_id,
                    article_der = p.article_der,
                    article_type_id = p.article_type_id,
                    minibundle_total = p.minibundle_total,
                    article_group_id = p.article_group_id,
                    treatment_paint_group_id = p.treatment_paint_group_id,
                    location_used_id = p.location_used_id,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    treatment_refinement = p.treatment_refinement,
                    square_meters = p.square_meters
                },
                Product_stock_no_waybill_GridCustomFilterDelegate,
                Product_stock_no_waybill_GridStripFilterDelegate,
                use_object_handling);
                // Content writes the helper's string as the response body with an application/json
                // content type. No second serialization happens here, so the JSON shape is exactly
                // what the helper built.
                return Content(jsonData, "application/json");
            }
        }
        /// <summary>
        /// Renders the grid page for product stock pieces. With no verb attribute it answers any
        /// HTTP method, unlike the POST-only list actions.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Product_stock_pieceIndex()
        {
            using (EntitiesB dbEntities = new EntitiesB())
            {
                // The caption is the English text passed through Global.Label. The add button
                // points to Global.Path followed by "Product/Form/0". On mobile it opens in the
                // same browsing context (_self), and otherwise in the target named "main".
                // CacheEnabled is set to false at construction, before anything else touches the
                // model.
                GridViewModel vm = new GridViewModel(Global.Label("Product Stock Piece"), 20)
                {
                    AddLink = Global.Path + "Product/Form/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main",
                    CacheEnabled = false
                };
                // Registers number ascending as the starting order. This is added before
                // ApplyUrlOptions runs, so that call already finds this default in the model.
                vm.AddSorting(new GridSort { Field = "number", Dir = "asc" });
                dbEntities.Configuration.LazyLoadingEnabled = false;
                // Applies options taken from the current request's URL to the model. It comes
                // after the defaults above and before the model reaches the view, so the page is
                // rendered with whatever state the model holds after this call.
                vm.ApplyUrlOptions();
                // The same object is also passed as the second View argument below, so
                // ViewData.Model and the view's model are one instance.
                ViewData.Model = vm;
                // Stores this page's full URL, query string included (AbsoluteUri), under
                // WR_LAST_GRID_URL. Each Index action in this file writes the same key, so the
                // session holds only the most recently opened of these grid pages.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // The view path is Global.Path followed by the Views/Manual file name. For
                // example, a Global.Path of "~/" gives
                // "~/Views/Manual/Product_stock_pieceIndex.cshtml". If Global.Path were null, C#
                // string concatenation would treat it as empty and leave only the relative part.
                return View(Global.Path + ("Views/Manual/Product_stock_pieceIndex.cshtml"), vm);
            }
        }
        /// <summary>
        /// Has the same binding contract as the no-waybill list, over product_stock_piece instead.
        /// The piece view model additionally carries per-piece columns such as length_piece,
        /// ppp_piece, volume_piece, running_meters_piece and pack_price_piece, plus
        /// processing_partition_id and material_product.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetProduct_stock_pieceList(int skip,int? take,int page,int? pageSize,List<GridSort> sort = null,GridFilter filter = null,List<GridAggregate> aggregate = null,bool use_object_handling = false,GridFilter base_filter = null,bool cache_include_history = false)
        {
            // A context per request, disposed once the JSON string is complete and before the
            // response is returned.
            using (EntitiesB dc = new EntitiesB())
            {
                // The same three-minute command limit, set before the helper issues any query
                // against product_stock_piece.
                dc.Database.CommandTimeout = (int)180;
                // The piece set is paired with the piece delegates and the piece view model. Each
                // initializer entry assigns the same-named column once, so the order of the
                // entries does not change the projected values.
                string jsonData = KendoGridHelper.GetFilteredJsonData(dc, dc.product_stock_piece.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_pieceGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    number_legacy = p.number_legacy,
                    species_id = p.species_id,
                    species = p.species,
                    grade_id = p.grade_id,
                    grade = p.grade,
                    height = p.height,
                    width = p.width,
                    processing_partition_id = p.processing_partition_id,
                    length = p.length,
                    height_purchase = p.height_purchase,
                    length_piece = p.length_piece,
                    length_mix_id = p.length_mix_id,
                    width_purchase = p.width_purchase,
                    mix = p.mix,
                    ppp = p.ppp,
                    ppp_piece = p.ppp_piece,
                    volume = p.volume,
                    volume_piece = p.volume_piece,
                    mark = p.mark,
                    stock_id = p.stock_id,
                    stock = p.stock,
                    hall_id = p.hall_id,
                    volume_purchase = p.volume_purchase,
                    hall = p.hall,
                    present = p.present,
                    done = p.done,
                    owner_id = p.owner_id,
                    comment = p.comment,
                    owner = p.owner,
                    contract_id = p.contract_id,
                    own = p.own,
                    contract = p.contract,
                    isok = p.isok,
                    row = p.row,
                    product_group_id = p.product_group_id,
                    product_group = p.product_group,
                    product_supply_id = p.product_supply_id,
                    product_supply = p.product_supply,
                    wrote_off = p.wrote_off,
                    location_id = p.location_id,
                    kd = p.kd,
                    h5630 = p.h5630,
                    tanalith = p.tanalith,
                    creol = p.creol,
                    other = p.other,
                    cert_id = p.cert_id,
                    cert = p.cert,
                    bron = p.bron,
                    net_price = p.net_price,
                    pack_price = p.pack_price,
                    sales_price = p.sales_price,
                    pack_treatment_previous = p.pack_treatment_previous,
                    sawmill_id = p.sawmill_id,
                    sawmill = p.sawmill,
                    purchase_contract_id = p.purchase_contract_id,
                    purchase_contract = p.purchase_contract,
                    base_price = p.base_price,
                    act_id = p.act_id,
                    price_previous_tr_c = p.price_previous_tr_c,
                    in_doc = p.in_doc,
                    net_base_price = p.net_base_price,
                    price = p.price,
                    in_date = p.in_date,
                    invoice_id = p.invoice_id,
                    pack_base_price = p.pack_base_price,
                    out_doc = p.out_doc,
                    out_date = p.out_date,
                    pack_sales_price = p.pack_sales_price,
                    mp = p.mp,
                    customer_id = p.customer_id,
                    pack_treatment_all = p.pack_treatment_all,
                    customer = p.customer,
                    country_id = p.country_id,
                    country = p.country,
                    number1 = p.number1,
                    number2 = p.number2,
                    number3 = p.number3,
                    processing_work_id_in = p.processing_work_id_in,
                    processing_work_id_out = p.processing_work_id_out,
                    in_details = p.in_details,
                    shipment_id = p.shipment_id,
                    shipment = p.shipment,
                    in_date_pack = p.in_date_pack,
                    bench_made = p.bench_made,
                    bench_made_id = p.bench_made_id,
                    out_details = p.out_details,
                    bench_used = p.bench_used,
                    bench_used_id = p.bench_used_id,
                    out_date_pack = p.out_date_pack,
                    bench_group_id_made = p.bench_group_id_made,
                    running_meters = p.running_meters,
                    finger_jointed = p.finger_jointed,
                    filter_id = p.filter_id,
                    related_id = p.related_id,
                    treatment_id = p.treatment_id,
                    bench_group_id_used = p.bench_group_id_used,
                    sizes_purchase_padded = p.sizes_purchase_padded,
                    profile_group_id = p.profile_group_id,
                    running_meters_piece = p.running_meters_piece,
                    treatment_paint_id = p.treatment_paint_id,
                    processing_name = p.processing_name,
                    treatment_shape_id = p.treatment_shape_id,
                    article_base = p.article_base,
                    location_made_id = p.location_made_id,
                    pack_price_piece = p.pack_price_piece,
                    article_der = p.article_der,
                    article_type_id = p.article_type_id,
                    minibundle_total = p.minibundle_total,
                    article_group_id = p.article_group_id,
                    treatment_paint_group_id = p.treatment_paint_group_id,
                    location_used_id = p.location_used_id,
                    material_product = p.material_product,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    treatment_refinement = p.treatment_refinement,
                    square_meters = p.square_meters
                },
                Product_stock_piece_GridCustomFilterDelegate,
                Product_stock_piece_GridStripFilterDelegate,
                use_object_handling);
                // Returns the helper's output unchanged, labelled as application/json.
                return Content(jsonData, "application/json");
            }
        }
        /// <summary>
        /// Builds the purchase waybill grid page in the same sequence as the other Index actions,
        /// with its own caption and view file.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Product_stock_purchase_waybillIndex()
        {
            using (EntitiesB dbEntities = new EntitiesB())
            {
                // Unlike the piece and waybill pages, AddLink here is Global.Path itself, or an
                // empty string when it is null. The desktop target is also an empty string. Mobile
                // still uses _self.
                GridViewModel vm = new GridViewModel(Global.Label("Product Stock Purchase Waybill"), 20)
                {
                    AddLink = Global.Path ?? "",
                    AddTarget = Global.ViewModeMobile ? "_self" : "",
                    CacheEnabled = false
                };
                // The grid starts ordered by number, lowest first. This default is in place before
                // the URL options are applied below.
                vm.AddSorting(new GridSort { Field = "number", Dir = "asc" });
                dbEntities.Configuration.LazyLoadingEnabled = false;
                // Runs after the defaults are set, so it acts on a model that already has its
                // caption, links and default sort.
                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                // Overwrites WR_LAST_GRID_URL with this page's absolute URL, replacing any value
                // left by another grid page in the same session.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // If Global.Path is null, this concatenation yields only the relative
                // "Views/Manual/..." path, matching the ?? fallback used for AddLink above.
                return View(Global.Path + ("Views/Manual/Product_stock_purchase_waybillIndex.cshtml"), vm);
            }
        }
        /// <summary>
        /// Uses the same request contract as the other list actions, over
        /// product_stock_purchase_waybill. Its projection includes columns the other lists do not
        /// carry, among them glue_id, sawing_pattern_id, the undersize dimensions,
        /// base_price_change, pack_price_change, wr_modified and number_original.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetProduct_stock_purchase_waybillList(int skip,int? take,int page,int? pageSize,List<GridSort> sort = null,GridFilter filter = null,List<GridAggregate> aggregate = null,bool use_object_handling = false,GridFilter base_filter = null,bool cache_include_history = false)
        {
            // The context is scoped to this request and disposed after the string is built.
            using (EntitiesB dc = new EntitiesB())
            {
                // Allows up to 180 seconds per command issued through this context during the
                // helper call.
                dc.Database.CommandTimeout = (int)180;
                // The purchase waybill set is paired with its own delegate pair and its own view
                // model. Every projected value is a direct copy of the same-named column, so
                // filters or sorts on a grid field act on that column's data unchanged.
                string jsonData = KendoGridHelper.GetFilteredJsonData(dc, dc.product_stock_purchase_waybill.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_purchase_waybillGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    number_legacy = p.number_legacy,
                    species_id = p.species_id,
                    species = p.species,
                    grade_id = p.grade_id,
                    grade = p.grade,
                    glue_id = p.glue_id,
                    sawing_pattern_id = p.sawing_pattern_id,
                    processing_partition_id = p.processing_partition_id,
                    height = p.height,
                    width = p.width,
                    height_purchase = p.height_purchase,
                    width_purchase = p.width_purchase,
                    height_undersize = p.height_undersize,
                    width_undersize = p.width_undersize,
                    length = p.length,
                    length_mix_id = p.length_mix_id,
                    mix = p.mix,
                    lengths = p.lengths,
                    length_min = p.length_min,
                    length_max = p.length_max,
                    ppp = p.ppp,
                    volume = p.volume,
                    volume_purchase = p.volume_purchase,
                    mark = p.mark,
                    owner_id = p.owner_id,
                    owner = p.owner,
                    own = p.own,
                    stock_id = p.stock_id,
                    stock = p.stock,
                    hall_id = p.hall_id,
                    hall = p.hall,
                    location_id = p.location_id,
                    present = p.present,
                    done = p.done,
                    comment = p.comment,
                    contract_id = p.contract_id,
                    contract_delivery_id = p.contract_delivery_id,
                    contract = p.contract,
                    contract_delivery = p.contract_delivery,
                    isok = p.isok,
                    row = p.row,
                    customer_id = p.customer_id,
                    customer = p.customer,
                    product_group_id = p.product_group_id,
                    product_group = p.product_group,
                    product_supply_id = p.product_supply_id,
                    product_supply = p.product_supply,
                    wrote_off = p.wrote_off,
                    kd = p.kd,
                    h5630 = p.h5630,
                    ht5630 = p.ht5630,
                    tanalith = p.tanalith,
                    creol = p.creol,
                    other = p.other,
                    cert_id = p.cert_id,
                    cert = p.cert,
                    bron = p.bron,
                    base_price = p.base_price,
                    price = p.price,
                    net_base_price = p.net_base_price,
                    pack_base_price = p.pack_base_price,
                    base_price_change = p.base_price_change,
                    pack_price_change = p.pack_price_change,
                    net_price = p.net_price,
                    pack_price = p.pack_price,
                    pack_treatment_previous = p.pack_treatment_previous,
                    price_previous_tr_c = p.price_previous_tr_c,
                    pack_treatment_all = p.pack_treatment_all,
                    sales_price = p.sales_price,
                    pack_sales_price = p.pack_sales_price,
                    contract_length_ranged = p.contract_length_ranged,
                    pack_price_production = p.pack_price_production,
                    sawmill_id = p.sawmill_id,
                    sawmill = p.sawmill,
                    purchase_contract_id = p.purchase_contract_id,
                    purchase_contract = p.purchase_contract,
                    purchase_invoice = p.purchase_invoice,
                    in_date = p.in_date,
                    in_date_pack = p.in_date_pack,
                    in_doc = p.in_doc,
                    in_details = p.in_details,
                    act_id = p.act_id,
                    processing_work_id_out = p.processing_work_id_out,
                    bench_made = p.bench_made,
                    bench_made_id = p.bench_made_id,
                    bench_group_id_made = p.bench_group_id_made,
                    processing_made = p.processing_made,
                    out_date = p.out_date,
                    out_date_pack = p.out_date_pack,
                    out_doc = p.out_doc,
                    location_made_id = p.location_made_id,
                    out_details = p.out_details,
                    invoice_id = p.invoice_id,
                    processing_work_id_in = p.processing_work_id_in,
                    bench_used = p.bench_used,
                    bench_used_id = p.bench_used_id,
                    bench_group_id_used = p.bench_group_id_used,
                    processing_used = p.processing_used,
                    mp = p.mp,
                    country_id = p.country_id,
                    country = p.country,
                    number1 = p.number1,
                    location_used_id = p.location_used_id,
                    number2 = p.number2,
                    number3 = p.number3,
                    shipment_id = p.shipment_id,
                    shipment = p.shipment,
                    running_meters = p.running_meters,
                    finger_jointed = p.finger_jointed,
                    edge_glued = p.edge_glued,
                    sizes_purchase_padded = p.sizes_purchase_padded,
                    sizes_sales_padded = p.sizes_sales_padded,
                    processing_name = p.processing_name,
                    treatment_id = p.treatment_id,
                    profile_id = p.profile_id,
                    profile_group_id = p.profile_group_id,
                    profile = p.profile,
                    profile_group = p.profile_group,
                    planed = p.planed,
                    treatment_paint_id = p.treatment_paint_id,
                    treatment_paint_group_id = p.treatment_paint_group_id,
                    treatment_impregnation_id = p.treatment_impregnation_id,
                    treatment_shape_id = p.treatment_shape_id,
                    painted = p.painted,
                    article_base = p.article_base,
                    article_der = p.article_der,
                    article_type_id = p.article_type_id,
                    article_group_id = p.article_group_id,
                    minibundle_total = p.minibundle_total,
                    material_product = p.material_product,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    treatment_refinement = p.treatment_refinement,
                    packaging_id = p.packaging_id,
                    number_original = p.number_original,
                    square_meters = p.square_meters,
                    wr_modified = p.wr_modified,
                    length_piece = p.length_piece,
                    ppp_piece = p.ppp_piece,
                    volume_piece = p.volume_piece,
                    running_meters_piece = p.running_meters_piece,
                    filter_id = p.filter_id,
                    related_id = p.related_id
                },
                Product_stock_purchase_waybill_GridCustomFilterDelegate,
                Product_stock_purchase_waybill_GridStripFilterDelegate,
                use_object_handling);
                // Sends the helper's string as the JSON response without further processing.
                return Content(jsonData, "application/json");
            }
        }
        /// <summary>
        /// Builds the waybill grid page in the same sequence as the piece page, with its own
        /// caption and view file.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Product_stock_waybillIndex()
        {
            using (EntitiesB dbEntities = new EntitiesB())
            {
                // The add link and targets match the piece page: Global.Path plus
                // "Product/Form/0", _self on mobile and "main" otherwise.
                GridViewModel vm = new GridViewModel(Global.Label("Product Stock Waybill"), 20)
                {
                    AddLink = Global.Path + "Product/Form/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main",
                    CacheEnabled = false
                };
                // Sets number ascending as the default order ahead of the URL options.
                vm.AddSorting(new GridSort { Field = "number", Dir = "asc" });
                dbEntities.Configuration.LazyLoadingEnabled = false;
                // Applied after the defaults so that it runs against the fully initialised model,
                // and before the model is stored for the view.
                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                // Records this page as the last grid URL in the session, overwriting whichever
                // grid page wrote the key before.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // Resolves the view under Global.Path, for example
                // "~/Views/Manual/Product_stock_waybillIndex.cshtml" when Global.Path is "~/".
                return View(Global.Path + ("Views/Manual/Product_stock_waybillIndex.cshtml"), vm);
            }
        }
        /// <summary>
        /// Uses the same request contract as the other list actions, over product_stock_waybill.
        /// The projection includes waybill_id and cost, which the piece and no-waybill projections
        /// do not carry.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetProduct_stock_waybillList(int skip,int? take,int page,int? pageSize,List<GridSort> sort = null,GridFilter filter = null,List<GridAggregate> aggregate = null,bool use_object_handling = false,GridFilter base_filter = null,bool cache_include_history = false)
        {
            // A new context is created for this request and disposed only after the JSON string
            // exists.
            using (EntitiesB dc = new EntitiesB())
            {
                // Gives the helper's commands on this context up to 180 seconds each.
                dc.Database.CommandTimeout = (int)180;
                // The waybill set is paired with the waybill delegates and view model. As in the
                // other lists, the projection copies columns by name with no derived values.
                string jsonData = KendoGridHelper.GetFilteredJsonData(dc, dc.product_stock_waybill.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_waybillGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    number_legacy = p.number_legacy,
                    species_id = p.species_id,
                    species = p.species,
                    grade_id = p.grade_id,
                    grade = p.grade,
                    height = p.height,
                    width = p.width,
                    height_purchase = p.height_purchase,
                    width_purchase = p.width_purchase,
                    length = p.length,
                    length_mix_id = p.length_mix_id,
                    mix = p.mix,
                    ppp = p.ppp,
                    volume = p.volume,
                    length_min = p.length_min,
                    volume_purchase = p.volume_purchase,
                    length_max = p.length_max,
                    mark = p.mark,
                    lengths = p.lengths,
                    stock_id = p.stock_id,
                    owner_id = p.owner_id,
                    stock = p.stock,
                    owner = p.owner,
                    hall_id = p.hall_id,
                    own = p.own,
                    hall = p.hall,
                    present = p.present,
                    done = p.done,
                    comment = p.comment,
                    contract_id = p.contract_id,
                    contract = p.contract,
                    isok = p.isok,
                    row = p.row,
                    location_id = p.location_id,
                    customer_id = p.customer_id,
                    customer = p.customer,
                    product_group_id = p.product_group_id,
                    product_group = p.product_group,
                    product_supply_id = p.product_supply_id,
                    product_supply = p.product_supply,
                    wrote_off = p.wrote_off,
                    kd = p.kd,
                    h5630 = p.h5630,
                    tanalith = p.tanalith,
                    creol = p.creol,
                    other = p.other,
                    cert_id = p.cert_id,
                    cert = p.cert,
                    bron = p.bron,
                    net_price = p.net_price,
                    pack_price = p.pack_price,
                    base_price = p.base_price,
                    sales_price = p.sales_price,
                    price_previous_tr_c = p.price_previous_tr_c,
                    pack_treatment_previous = p.pack_treatment_previous,
                    net_base_price = p.net_base_price,
                    price = p.price,
                    sawmill_id = p.sawmill_id,
                    sawmill = p.sawmill,
                    pack_base_price = p.pack_base_price,
                    purchase_contract_id = p.purchase_contract_id,
                    purchase_contract = p.purchase_contract,
                    pack_sales_price = p.pack_sales_price,
                    act_id = p.act_id,
                    in_doc = p.in_doc,
                    pack_treatment_all = p.pack_treatment_all,
                    in_date = p.in_date,
                    invoice_id = p.invoice_id,
                    out_date = p.out_date,
                    out_doc = p.out_doc,
                    in_details = p.in_details,
                    mp = p.mp,
                    country_id = p.country_id,
                    in_date_pack = p.in_date_pack,
                    country = p.country,
                    number1 = p.number1,
                    bench_made = p.bench_made,
                    bench_made_id = p.bench_made_id,
                    number2 = p.number2,
                    processing_made = p.processing_made,
                    number3 = p.number3,
                    processing_work_id_in = p.processing_work_id_in,
                    out_details = p.out_details,
                    processing_work_id_out = p.processing_work_id_out,
                    shipment_id = p.shipment_id,
                    shipment = p.shipment,
                    bench_used = p.bench_used,
                    bench_used_id = p.bench_used_id,
                    out_date_pack = p.out_date_pack,
                    bench_group_id_made = p.bench_group_id_made,
                    processing_used = p.processing_used,
                    running_meters = p.running_meters,
                    finger_jointed = p.finger_jointed,
                    treatment_id = p.treatment_id,
                    bench_group_id_used = p.bench_group_id_used,
                    sizes_purchase_padded = p.sizes_purchase_padded,
                    profile_group_id = p.profile_group_id,
                    treatment_paint_id = p.treatment_paint_id,
                    processing_name = p.processing_name,
                    treatment_shape_id = p.treatment_shape_id,
                    article_base = p.article_base,
                    location_made_id = p.location_made_id,
                    article_der = p.article_der,
                    article_type_id = p.article_type_id,
                    profile_id = p.profile_id,
                    minibundle_total = p.minibundle_total,
                    article_group_id = p.article_group_id,
                    treatment_impregnation_id = p.treatment_impregnation_id,
                    treatment_paint_group_id = p.treatment_paint_group_id,
                    material_product = p.material_product,
                    location_used_id = p.location_used_id,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    waybill_id = p.waybill_id,
                    length_piece = p.length_piece,
                    treatment_refinement = p.treatment_refinement,
                    cost = p.cost,
                    ppp_piece = p.ppp_piece,
                    volume_piece = p.volume_piece,
                    running_meters_piece = p.running_meters_piece,
                    filter_id = p.filter_id,
                    related_id = p.related_id,
                    square_meters = p.square_meters
                },
                Product_stock_waybill_GridCustomFilterDelegate,
                Product_stock_waybill_GridStripFilterDelegate,
                use_object_handling);
                // Returns the helper's JSON text with an application/json content type.
                return Content(jsonData, "application/json");
            }
        }
        /// <summary>
        /// Builds the work grid page in the same sequence as the other Index actions, with its own
        /// caption and view file.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Product_stock_workIndex()
        {
            using (EntitiesB dbEntities = new EntitiesB())
            {
                // Like the purchase waybill page, AddLink is Global.Path or an empty string, and
                // the desktop target is empty while mobile uses _self.
                GridViewModel vm = new GridViewModel(Global.Label("Product Stock Work"), 20)
                {
                    AddLink = Global.Path ?? "",
                    AddTarget = Global.ViewModeMobile ? "_self" : "",
                    CacheEnabled = false
                };
                // The grid starts ordered by number, ascending, before URL options are applied.
                vm.AddSorting(new GridSort { Field = "number", Dir = "asc" });
                dbEntities.Configuration.LazyLoadingEnabled = false;
                // Runs after the defaults and before the model is attached to ViewData, so the
                // rendered page reflects the model as this call leaves it.
                vm.ApplyUrlOptions();
                ViewData.Model = vm;
                // Stores this page's absolute URL under the shared WR_LAST_GRID_URL key, so the
                // session keeps the work page as the last opened grid until another Index action
                // writes the key.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // The view path falls back to the bare
                // "Views/Manual/Product_stock_workIndex.cshtml" if Global.Path is null, because
                // concatenation treats null as empty.
                return View(Global.Path + ("Views/Manual/Product_stock_workIndex.cshtml"), vm);
            }
        }
    }
}
