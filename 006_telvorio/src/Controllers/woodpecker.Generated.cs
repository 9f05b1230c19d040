/*
 * Builds three read-only product grids over different product tables: booking, spec and waybill.
 * Each grid has a pair of actions. The Index action builds a GridViewModel with a title, an
 * add-link, a default sort and any lookup lists, then renders a view. Its grid then posts paging,
 * sort, filter and aggregate arguments back to the matching Get…List action. That action opens its
 * own EntitiesB context and hands a base query and a column projection to
 * KendoGridHelper.GetFilteredJsonData, then returns the string it builds as JSON. The two actions
 * share no state except the session key that each Index action writes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {

        #region Actions

        #region telvorio.Product_on_booking

        /// <summary>
        /// Renders the booking grid page; its rows come from GetProduct_on_bookingList, not from
        /// this action.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Product_on_bookingIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // The add-link is the same Product form path with id 0 for all three grids. It
                // opens with target "_self" in mobile view mode and in the window or frame named
                // "main" otherwise.
                var grid_model = new GridViewModel(QuabeRio.Global.Label("Product On Booking"), 20)
                {
                    AddLink = QuabeRio.Global.Path + "Product/Form/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    CacheEnabled = false
                };
                // Default order for this grid is id descending, unlike the spec and waybill grids,
                // which start sorted by number ascending.
                grid_model.AddSorting(new GridSort { Field = "id", Dir = "desc" });

                db.Configuration.LazyLoadingEnabled = false;
                // Called after the default sort has been added, as the last change to the model
                // before it is stored and passed to the view.
                grid_model.ApplyUrlOptions();

                ViewData.Model = grid_model;

                // Overwrites the session value on every visit to this page, so it always holds the
                // full URL, query string included, of the last grid Index page requested in the
                // session.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // The view path is built from Global.Path, so the same prefix is used as for
                // AddLink.
                return View(QuabeRio.Global.Path + @"Views/Manual/Product_on_bookingIndex.cshtml", grid_model);
            }
        }

        /// <summary>
        /// Answers the grid's POST. Skip, take, page and pageSize arrive from the client, and take
        /// and pageSize may be null. The null-defaulted sort, filter, aggregate and base_filter
        /// arguments are forwarded unchanged to the helper.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetProduct_on_bookingList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
            ) 
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // Allows a query up to 180 seconds, since Entity Framework measures CommandTimeout
                // in seconds, before the command fails.
                db.Database.CommandTimeout = 180;
                // Reads from product_stock_booking. The spec grid uses product_stock and the
                // waybill grid uses product_stock_waybill, so each grid has its own source set.
                var query = db.product_stock_booking.AsQueryable();
                // The projection names the only columns sent to the client, and the property names
                // here are the field names that sorting, filtering and aggregates can refer to.
                // "id" is passed as the helper's key field. The two booking-specific delegates are
                // passed alongside so the helper can apply this grid's custom and strip filter
                // handling.
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                p => new telvorio.Models.product_on_bookingGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    present = p.present,
                    match_rules = p.match_rules,
                    mark = p.mark,
                    number_legacy = p.number_legacy,
                    article_base = p.article_base,
                    species = p.species,
                    height_purchase = p.height_purchase,
                    width_purchase = p.width_purchase,
                    height = p.height,
                    width = p.width,
                    length = p.length,
                    ppp = p.ppp,
                    volume_purchase = p.volume_purchase,
                    volume = p.volume,
                    running_meters = p.running_meters,
                    comment = p.comment,
                    filter_id = p.filter_id,
                    location_id = p.location_id,
                    in_date = p.in_date,
                    in_date_pack = p.in_date_pack,
                    out_date = p.out_date,
                    out_date_pack = p.out_date_pack,
                    bench_group_id_made = p.bench_group_id_made,
                    bench_group_id_used = p.bench_group_id_used,
                    minibundle_total = p.minibundle_total,
                    treatment_paint_group_id = p.treatment_paint_group_id,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    treatment_refinement = p.treatment_refinement,
                    kd_percent = p.kd_percent,
                    square_meters = p.square_meters
                }, Product_on_booking_GridCustomFilterDelegate, Product_on_booking_GridStripFilterDelegate, use_object_handling);

                // The helper returns a ready string, so it is sent as-is with an application/json
                // content type instead of being serialized again.
                return Content(result, "application/json");
            }
        }

        #endregion // Product_on_booking
        #region telvorio.Product_on_spec

        [MultiTenantAccess]
        public virtual ActionResult Product_on_specIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // Same add-link and targets as the booking grid. The second constructor argument
                // is 20 here, as for bookings, and 100 for waybills.
                var grid_model = new GridViewModel(QuabeRio.Global.Label("Product On Spec"), 20)
                {
                    AddLink = QuabeRio.Global.Path + "Product/Form/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    CacheEnabled = false
                };
                // Rows start ordered by number ascending.
                grid_model.AddSorting(new GridSort { Field = "number", Dir = "asc" });

                db.Configuration.LazyLoadingEnabled = false;

                // Supplies a text/value list for the processing_partition_id column, matching the
                // field of the same name in GetProduct_on_specList's projection. The list comes
                // from the ProcessingOutputPartition enum values with archived == false, each
                // mapped to name_short and id. Rows pointing at an archived partition therefore
                // have no entry in this list.
                grid_model.AddRelatedData("processing_partition_id",
                    QuabeRio.EnumDecore.Get<telvorio.Enums.ProcessingOutputPartition>().Values.Where(m => m.archived == false).Select(a => new { text = a.name_short, value = a.id }).ToList()
                    );

                grid_model.ApplyUrlOptions();

                ViewData.Model = grid_model;

                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View(QuabeRio.Global.Path + @"Views/Manual/Product_on_specIndex.cshtml", grid_model);
            }
        }

        /// <summary>
        /// Same contract as GetProduct_on_bookingList, but served from product_stock through the
        /// spec projection and spec delegates.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetProduct_on_specList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
            ) 
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var query = db.product_stock.AsQueryable();
                // The spec projection adds treatment, certificate, pricing and invoice columns,
                // such as kd, tanalith, cert, sales_price and invoice_id. It also carries
                // processing_partition_id, which the Index action's related-data list labels.
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                p => new telvorio.Models.product_on_specGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    number_legacy = p.number_legacy,
                    article_base = p.article_base,
                    article_der = p.article_der,
                    species = p.species,
                    grade = p.grade,
                    kd = p.kd,
                    h5630 = p.h5630,
                    tanalith = p.tanalith,
                    creol = p.creol,
                    other = p.other,
                    processing_partition_id = p.processing_partition_id,
                    height = p.height,
                    width = p.width,
                    length = p.length,
                    ppp = p.ppp,
                    volume = p.volume,
                    running_meters = p.running_meters,
                    mp = p.mp,
                    mark = p.mark,
                    present = p.present,
                    comment = p.comment,
                    contract_delivery = p.contract_delivery,
                    cert = p.cert,
                    base_price = p.base_price,
                    sales_price = p.sales_price,
                    ht5630 = p.ht5630,
                    invoice_id = p.invoice_id,
                    minibundle_total = p.minibundle_total,
                    treatment_paint_group_id = p.treatment_paint_group_id,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    treatment_refinement = p.treatment_refinement,
                    square_meters = p.square_meters
                }, Product_on_spec_GridCustomFilterDelegate, Product_on_spec_GridStripFilterDelegate, use_object_handling);

                // Returned the same way as the booking list, as the helper's string with an
                // application/json content type.
                return Content(result, "application/json");
            }
        }

        #endregion // Product_on_spec
        #region telvorio.Product_on_waybill

        [MultiTenantAccess]
        public virtual ActionResult Product_on_waybillIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // The second constructor argument here is 100, where the booking and spec grids
                // pass 20. Title, add-link and targets otherwise follow the same pattern.
                var grid_model = new GridViewModel(QuabeRio.Global.Label("Product On Waybill"), 100)
                {
                    AddLink = QuabeRio.Global.Path + "Product/Form/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    CacheEnabled = false
                };
                // Like the spec grid, this grid starts sorted by number ascending. It adds no
                // related-data lists before ApplyUrlOptions.
                grid_model.AddSorting(new GridSort { Field = "number", Dir = "asc" });

                db.Configuration.LazyLoadingEnabled = false;
                grid_model.ApplyUrlOptions();

                ViewData.Model = grid_model;

                // Writes the same session key as the other two Index actions, so whichever grid
                // page was opened last wins.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View(QuabeRio.Global.Path + @"Views/Manual/Product_on_waybillIndex.cshtml", grid_model);
            }
        }

        /// <summary>
        /// Same contract as the other list actions, reading from product_stock_waybill.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetProduct_on_waybillList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
            ) 
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var query = db.product_stock_waybill.AsQueryable();
                // The waybill projection carries the purchase dimensions, prices and costs, plus
                // waybill_id and hall. It is paired with the waybill-specific custom and strip
                // filter delegates.
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                p => new telvorio.Models.product_on_waybillGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    number_legacy = p.number_legacy,
                    mark = p.mark,
                    article_base = p.article_base,
                    article_der = p.article_der,
                    species = p.species,
                    grade = p.grade,
                    height_purchase = p.height_purchase,
                    width_purchase = p.width_purchase,
                    volume_purchase = p.volume_purchase,
                    running_meters = p.running_meters,
                    length = p.length,
                    ppp = p.ppp,
                    height = p.height,
                    width = p.width,
                    volume = p.volume,
                    mp = p.mp,
                    cert = p.cert,
                    comment = p.comment,
                    price_previous_tr_c = p.price_previous_tr_c,
                    base_price = p.base_price,
                    price = p.price,
                    pack_base_price = p.pack_base_price,
                    pack_treatment_all = p.pack_treatment_all,
                    cost = p.cost,
                    hall = p.hall,
                    kd = p.kd,
                    actual_finished = p.actual_finished,
                    finished = p.finished,
                    clear = p.clear,
                    humidity = p.humidity,
                    waybill_id = p.waybill_id,
                    treatment_refinement = p.treatment_refinement,
                    square_meters = p.square_meters
                }, Product_on_waybill_GridCustomFilterDelegate, Product_on_waybill_GridStripFilterDelegate, use_object_handling);

                // Sent back the same way as the other two lists, as the helper's string with an
                // application/json content type.
                return Content(result, "application/json");
            }
        }

        #endregion // Product_on_waybill        

        #endregion // Actions
    }
}
