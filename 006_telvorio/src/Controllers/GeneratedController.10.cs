/*
 * Serves the grid pages and their JSON data for incoming and outgoing certificate records, a
 * per-species monthly certificate summary, and two contract delivery views, all read through
 * EntitiesB. Each Index action builds a GridViewModel with a title, the number 20, a default sort
 * and add-link settings. It applies URL options, records the page URL in the session and renders a
 * view. Each matching Get...List POST action takes the grid's paging, sort, filter and aggregate
 * arguments and hands a query plus a column projection to KendoGridHelper.GetFilteredJsonData. It
 * then returns the string that helper produces. Every action opens its own context in a using
 * block, so nothing loaded here outlives the request.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using QuabeRio;
using telvorio.Models;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Grid data endpoint for cert_in rows. skip, take, page and pageSize come straight from
        /// the grid request, and "date_in" is passed as the helper's field-name argument. The
        /// nullable take and pageSize are forwarded unchanged, so the helper decides what a missing
        /// page size means.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetCert_inList
        (
            int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
        )
        {
            using(var dbo = new EntitiesB())
            {
                // Entity Framework reads CommandTimeout in seconds, so a heavily filtered or
                // aggregated query gets up to three minutes before the command fails.
                dbo.Database.CommandTimeout = 180;
                // Typed as IQueryable<cert_in> so the helper can compose filter, sort and paging
                // conditions onto the table query instead of receiving materialized rows.
                var query = dbo.cert_in.AsQueryable();
                // The projection copies every column one-to-one into the grid view model, so a new
                // grid column needs a property on the model and a line here. The two trailing
                // delegates let entity-specific code adjust or strip filters before the query
                // runs.
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData
                <EntitiesB, cert_in, telvorio.Models.cert_inGridViewModel>
                (dbo, query, skip, take, page, pageSize, "date_in", sort, filter, base_filter, aggregate, p => new telvorio.Models.cert_inGridViewModel
                {
                    date_in = p.date_in,
yr = p.yr,
mn = p.mn,
sawmill = p.sawmill,
stock = p.stock,
buyer = p.buyer,
sizes = p.sizes,
volume = p.volume,
species = p.species,
latin_name = p.latin_name,
cert = p.cert,
pefc = p.pefc,
pefc_percent = p.pefc_percent,
own = p.own,
intrastat = p.intrastat,
pefc_classification = p.pefc_classification,
fsc_classification = p.fsc_classification,
invoices = p.invoices,
                }, Cert_in_GridCustomFilterDelegate, Cert_in_GridStripFilterDelegate, use_object_handling);
    
                // The helper already returns serialized JSON text, so Content with an explicit
                // media type sends it as-is instead of serializing the string a second time
                // through Json.
                return Content(result, "application/json");
            }
        }

        /// <summary>
        /// Index page for outgoing certificates. AddLink falls back to an empty string when
        /// Global.Path is null. AddTarget is "_self" in mobile view mode and empty otherwise, and
        /// caching is switched off for this grid.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Cert_outIndex()
        {
            using(var dbo = new EntitiesB())
            {
                var viewModel = new GridViewModel(Global.Label("Cert Out"), 20) { AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false };
                
                    // Newest years come first by default. The sort is added before ApplyUrlOptions
                    // runs, so URL options are applied on top of it.
                    viewModel.AddSorting(new GridSort { Field = "yr", Dir = "desc" });

                
                dbo.Configuration.LazyLoadingEnabled = false;
                viewModel.ApplyUrlOptions();
                ViewData.Model = viewModel;
                // Overwrites WR_LAST_GRID_URL with this page's absolute URL, query string
                // included, so the key holds the most recently opened grid index in this session.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Same pipeline as the cert_in list, but over cert_out with "date_out" as the field-name
        /// argument. This projection carries destination, issuer and wo_ct where the incoming one
        /// has sawmill, stock, buyer and own.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetCert_outList
        (
            int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
        )
        {
            using(var dbo = new EntitiesB())
            {
                // Three-minute command timeout, in seconds, matching the other list endpoints.
                dbo.Database.CommandTimeout = 180;
                var query = dbo.cert_out.AsQueryable();
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData
                <EntitiesB, cert_out, telvorio.Models.cert_outGridViewModel>
                (dbo, query, skip, take, page, pageSize, "date_out", sort, filter, base_filter, aggregate, p => new telvorio.Models.cert_outGridViewModel
                {
                    date_out = p.date_out,
yr = p.yr,
mn = p.mn,
destination = p.destination,
issuer = p.issuer,
sizes = p.sizes,
volume = p.volume,
species = p.species,
latin_name = p.latin_name,
cert = p.cert,
pefc = p.pefc,
pefc_percent = p.pefc_percent,
wo_ct = p.wo_ct,
intrastat = p.intrastat,
pefc_classification = p.pefc_classification,
fsc_classification = p.fsc_classification,
invoices = p.invoices,
                }, Cert_out_GridCustomFilterDelegate, Cert_out_GridStripFilterDelegate, use_object_handling);
    
                return Content(result, "application/json");
            }
        }
        /// <summary>
        /// Index page for the species-by-month summary. Its default sort is the Vi100 column
        /// descending, the same field that GetCertSpeciesMonthJsonList passes to its helper.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult CertSpeciesMonthIndex()
        {
            using(var dbo = new EntitiesB())
            {
                var viewModel = new GridViewModel(Global.Label("CertSpeciesMonth"), 20) { AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false };
                
                    viewModel.AddSorting(new GridSort { Field = "Vi100", Dir = "desc" });

                
                dbo.Configuration.LazyLoadingEnabled = false;
                viewModel.ApplyUrlOptions();
                ViewData.Model = viewModel;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Static, so it can be called without a controller instance. It works on an in-memory
        /// sequence rather than a table, and wrapping that sequence with AsQueryable means any
        /// sorting or filtering the helper applies runs as LINQ to Objects. A context is still
        /// created and passed because the helper's generic signature takes one. The JSONP variant
        /// used here receives no paging arguments, only the Vi100 field name and the projection.
        /// </summary>
        public static string GetCertSpeciesMonthJsonList(IEnumerable<QuabeRio.AppData.Custom.CertSpeciesMonth> itemList)
        {
            using(var dbo = new EntitiesB())
            {
                var query = itemList.AsQueryable();
                return QuabeRio.KendoGridHelper.GetFilteredJsonpData
                <EntitiesB, QuabeRio.AppData.Custom.CertSpeciesMonth, telvorio.Models.CertSpeciesMonthGridViewModel>
                (dbo, query, "Vi100", p => new telvorio.Models.CertSpeciesMonthGridViewModel
                {
                    Vi100 = p.Vi100,
                    Vimx = p.Vimx,
                    Vi70 = p.Vi70,
                    Vi10 = p.Vi10,
                    Vicw = p.Vicw,
                    Vo100 = p.Vo100,
                    Vomx = p.Vomx,
                    Vo70 = p.Vo70,
                    Vo10 = p.Vo10,
                    Vocw = p.Vocw,
                    Change = p.Change,
                    Balance = p.Balance,
                    BalanceSplit = p.BalanceSplit,
                    Deficit = p.Deficit,
                });
            }
        }

        /// <summary>
        /// Index page for filled roundwood deliveries. The add link points at the contract form
        /// with id 0 and opens in the "main" target on desktop. The initial filter archived = "0"
        /// hides archived rows until the user changes it. The view is rendered from an explicit
        /// path under Global.Path + "Views/Manual/" rather than the conventional location.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Contract_delivery_filled_roundwoodIndex()
        {
            using(var dbo = new EntitiesB())
            {
                var viewModel = new GridViewModel(Global.Label("Contract Delivery Filled Roundwood"), 20) { AddLink = Global.Path + "Contract/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = { { "archived", "0" } }, CacheEnabled = false };
                
                    // Largest volumes appear first by default.
                    viewModel.AddSorting(new GridSort { Field = "volume", Dir = "desc" });

                
                dbo.Configuration.LazyLoadingEnabled = false;
                viewModel.ApplyUrlOptions();
                ViewData.Model = viewModel;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View(Global.Path + "Views/Manual/Contract_delivery_filled_roundwoodIndex.cshtml", viewModel);
            }
        }
        
        /// <summary>
        /// Soft delete for a filled roundwood delivery row. The row stays in the table with
        /// archived set to true, so the index grid's default archived = "0" filter stops showing
        /// it.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Contract_delivery_filled_roundwood
        (
            int id
        )
        {
            using(var dbo = new EntitiesB())
            {
                // Find looks the row up by primary key and returns null when no row has that id.
                var record = dbo.contract_delivery_filled_roundwood.Find(id);
                // An unknown id changes nothing: EFSave is still called with no pending changes,
                // and the response is the same empty result as for a successful archive.
                if(record != null)
                {
                    record.archived = true;
                }
                Global.EFSave(dbo);
    
                // EmptyResult writes no body, so the caller learns of success only from the status
                // code.
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Grid data endpoint for filled roundwood deliveries, passing "id" as the helper's
        /// field-name argument. The projection spans contract, customer, supplier, agent, port and
        /// article columns, plus computed values such as percent_delivered and elapsed_days.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetContract_delivery_filled_roundwoodList
        (
            int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
        )
        {
            using(var dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;
                var query = dbo.contract_delivery_filled_roundwood.AsQueryable();
                // Columns include the keyword-named @internal; the @ prefix is what lets a C#
                // identifier use that name.
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData
                <EntitiesB, contract_delivery_filled_roundwood, telvorio.Models.contract_delivery_filled_roundwoodGridViewModel>
                (dbo, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.contract_delivery_filled_roundwoodGridViewModel
                {
                    id = p.id,
number_full_delivery = p.number_full_delivery,
account_other = p.account_other,
due = p.due,
volume = p.volume,
volume_delivered = p.volume_delivered,
volume_expected = p.volume_expected,
percent_delivered = p.percent_delivered,
percent_expected = p.percent_expected,
volume_max = p.volume_max,
buyers_ref = p.buyers_ref,
mark = p.mark,
price = p.price,
currency_id = p.currency_id,
total_norm = p.total_norm,
marking_comments = p.marking_comments,
finished = p.finished,
critical = p.critical,
contract_goods_id = p.contract_goods_id,
contract_id = p.contract_id,
number_full = p.number_full,
delivery_number = p.delivery_number,
species_id = p.species_id,
species = p.species,
cert_id = p.cert_id,
cert = p.cert,
contract_type_id = p.contract_type_id,
sentdate = p.sentdate,
export_id = p.export_id,
archived = p.archived,
trader_id = p.trader_id,
order_number = p.order_number,
article_base = p.article_base,
article_der = p.article_der,
comment = p.comment,
other_comment = p.other_comment,
row_comment = p.row_comment,
delivery_comment = p.delivery_comment,
header_comment = p.header_comment,
destination_id = p.destination_id,
destination = p.destination,
account_id_port = p.account_id_port,
port = p.port,
country_id = p.country_id,
customer_id = p.customer_id,
customer = p.customer,
supplier_id = p.supplier_id,
supplier = p.supplier,
agent_id = p.agent_id,
agent = p.agent,
direction = p.direction,
agency = p.agency,
sales = p.sales,
purchase = p.purchase,
@internal = p.@internal,
article_id = p.article_id,
article_base_id = p.article_base_id,
article_type_id = p.article_type_id,
total_days = p.total_days,
elapsed_days = p.elapsed_days,
                }, Contract_delivery_filled_roundwood_GridCustomFilterDelegate, Contract_delivery_filled_roundwood_GridStripFilterDelegate, use_object_handling);
    
                return Content(result, "application/json");
            }
        }

        /// <summary>
        /// Index page for contract details with deliveries. It uses the same add link, target and
        /// archived = "0" starting filter as the filled roundwood grid, and sorts by row_number
        /// descending.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Contract_delivery_listIndex()
        {
            using(var dbo = new EntitiesB())
            {
                var viewModel = new GridViewModel(Global.Label("Contract Details (with Deliveries)"), 20) { AddLink = Global.Path + "Contract/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = { { "archived", "0" } }, CacheEnabled = false };
                
                    viewModel.AddSorting(new GridSort { Field = "row_number", Dir = "desc" });

                
                // Lazy loading is off before the lookup lists below are materialized, so reading
                // those entities does not pull in their navigation properties.
                dbo.Configuration.LazyLoadingEnabled = false;
                {
                    // Each lookup delegate is assigned only while it is null. The first request
                    // installs the default loader, and a delegate assigned earlier by other code
                    // is kept rather than overwritten. Every default loader reads its whole table
                    // ordered by name.
                    if (Contract_delivery_list_trader_idGridDelegate == null) Contract_delivery_list_trader_idGridDelegate = (db) => db.wr_user.OrderBy(m => m.name).ToList();
                    if (Contract_delivery_list_treatment_impregnation_idGridDelegate == null) Contract_delivery_list_treatment_impregnation_idGridDelegate = (db) => db.treatment_impregnation.OrderBy(m => m.name).ToList();
                    if (Contract_delivery_list_profile_group_idGridDelegate == null) Contract_delivery_list_profile_group_idGridDelegate = (db) => db.profile_group.OrderBy(m => m.name).ToList();
                    if (Contract_delivery_list_treatment_paint_idGridDelegate == null) Contract_delivery_list_treatment_paint_idGridDelegate = (db) => db.treatment_paint.OrderBy(m => m.name).ToList();
                    if (Contract_delivery_list_treatment_shape_idGridDelegate == null) Contract_delivery_list_treatment_shape_idGridDelegate = (db) => db.treatment_shape.OrderBy(m => m.name).ToList();
                    if (Contract_delivery_list_profile_idGridDelegate == null) Contract_delivery_list_profile_idGridDelegate = (db) => db.profile.OrderBy(m => m.name).ToList();
                    if (Contract_delivery_list_treatment_paint_group_idGridDelegate == null) Contract_delivery_list_treatment_paint_group_idGridDelegate = (db) => db.treatment_paint_group.OrderBy(m => m.name).ToList();
                    // Each delegate's result is filtered after it has been materialized with
                    // ToList, so archived is tested in memory. The test archived != true keeps
                    // rows whose flag is null as well as false. The surviving rows become
                    // text/value pairs registered under the grid column name they feed.
                    viewModel.AddRelatedData("trader_id", Contract_delivery_list_trader_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                    viewModel.AddRelatedData("treatment_impregnation_id", Contract_delivery_list_treatment_impregnation_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                    viewModel.AddRelatedData("profile_group_id", Contract_delivery_list_profile_group_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                    viewModel.AddRelatedData("treatment_paint_id", Contract_delivery_list_treatment_paint_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                    viewModel.AddRelatedData("treatment_shape_id", Contract_delivery_list_treatment_shape_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                    viewModel.AddRelatedData("profile_id", Contract_delivery_list_profile_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                    viewModel.AddRelatedData("treatment_paint_group_id", Contract_delivery_list_treatment_paint_group_idGridDelegate.Invoke(dbo).Where(m => m.archived != true).Select(a => new { text = a.name, value = a.id }).ToList());
                }
                viewModel.ApplyUrlOptions();
                ViewData.Model = viewModel;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View(Global.Path + "Views/Manual/Contract_delivery_listIndex.cshtml", viewModel);
            }
        }

        /// <summary>
        /// Grid data endpoint for the contract delivery list, passing "id" as the helper's
        /// field-name argument. The projection includes the treatment, profile and trader id
        /// columns whose lookup lists Contract_delivery_listIndex registers.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetContract_delivery_listList
        (
            int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false
        )
        {
            using(var dbo = new EntitiesB())
            {
                // Same three-minute timeout, in seconds, as the other list endpoints.
                dbo.Database.CommandTimeout = 180;
                // The contract_delivery_list set is queried directly, and the helper's filters and
                // sort are composed onto this queryable.
                var query = dbo.contract_delivery_list.AsQueryable();
                var result = QuabeRio.KendoGridHelper.GetFilteredJsonData
                <EntitiesB, contract_delivery_list, telvorio.Models.contract_delivery_listGridViewModel>
                (dbo, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.contract_delivery_listGridViewModel
                {
                    id = p.id,
contract_id = p.contract_id,
number_full = p.number_full,
customer_id = p.customer_id,
customer = p.customer,
row_number = p.row_number,
article_base = p.article_base,
article_der = p.article_der,
article_group_id = p.article_group_id,
article_group = p.article_group,
species_id = p.species_id,
species = p.species,
height = p.height,
width = p.width,
length_min = p.length_min,
length = p.length,
quantity = p.quantity,
cert_id = p.cert_id,
quantity_max = p.quantity_max,
cert = p.cert,
height3 = p.height3,
width3 = p.width3,
volume = p.volume,
volume2 = p.volume2,
volume3 = p.volume3,
volume_max = p.volume_max,
due = p.due,
packs = p.packs,
ppp = p.ppp,
price = p.price,
total = p.total,
total_norm = p.total_norm,
margin_anticipated_percentage = p.margin_anticipated_percentage,
margin_anticipated = p.margin_anticipated,
margin_anticipated_norm = p.margin_anticipated_norm,
buyers_ref = p.buyers_ref,
mark = p.mark,
contract_type_id = p.contract_type_id,
delivery_number = p.delivery_number,
supplier_id = p.supplier_id,
supplier = p.supplier,
sentdate = p.sentdate,
finished = p.finished,
export_id = p.export_id,
comment = p.comment,
agent_id = p.agent_id,
agent = p.agent,
archived = p.archived,
grade_id = p.grade_id,
grade = p.grade,
profile_id = p.profile_id,
profile_group_id = p.profile_group_id,
treatment_id = p.treatment_id,
treatment = p.treatment,
trader_id = p.trader_id,
packaging_spec = p.packaging_spec,
destination_id = p.destination_id,
meters = p.meters,
square_meters = p.square_meters,
pieces = p.pieces,
treatment_impregnation_id = p.treatment_impregnation_id,
treatment_paint_id = p.treatment_paint_id,
treatment_paint_group_id = p.treatment_paint_group_id,
treatment_shape_id = p.treatment_shape_id,
marking_comments = p.marking_comments,
                }, Contract_delivery_list_GridCustomFilterDelegate, Contract_delivery_list_GridStripFilterDelegate, use_object_handling);
    
                // Returns the helper's JSON string unchanged with the application/json content
                // type.
                return Content(result, "application/json");
            }
        }
    }
}
