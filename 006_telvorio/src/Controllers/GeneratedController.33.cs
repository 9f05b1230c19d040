/*
 * Serves grid pages and their JSON row data for several product stock views. Each Index action
 * builds a GridViewModel with a title, a default ascending sort on number and an add link to the
 * product form, and on two of the pages a list of name/id pairs for one column. It then records
 * the request URL in session and renders a view. Each POST Get...List action opens an EntitiesB
 * context and passes a queryable source, the grid's paging, sort, filter and aggregate arguments,
 * and a projection into the matching grid view model to KendoGridHelper.GetFilteredJsonData,
 * returning the string it produces as application/json. The product_stock list reads through
 * ViewCache and also passes on a retrieval time; the other lists query the context directly with a
 * longer command timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using QuabeRio;
using QuabeRio.AppData;
using T4MVCExtensions;
using System.Xml.Serialization;
using System.Xml.XPath;
using telvorio.Models;

namespace telvorio.Controllers
{
	public partial class GeneratedController : System.Web.Mvc.Controller
	{
		/// <summary>
		/// POST-only grid data endpoint for product_stock. The paging values, sort, filter,
		/// aggregate, base_filter and use_object_handling are passed unchanged to KendoGridHelper,
		/// and cache_include_history goes to cache.Queryable. For example, skip=40, take=20,
		/// page=3, pageSize=20 arrive at the helper exactly as posted.
		/// </summary>
		[HttpPost, QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProduct_stockList(int skip
			, int? take
			, int page
			, int? pageSize
			, List<GridSort> sort = null
			, GridFilter filter = null
			, List<GridAggregate> aggregate = null
			, bool use_object_handling = false
			, GridFilter base_filter = null
			, bool cache_include_history = false
		)
		{
			// Unlike the other list actions, rows come from the ViewCache view for product_stock
			// rather than straight from a context set. The cache object is fetched before the
			// context exists and is bound to a context only when Queryable is called below.
			ViewCache.CachedView<product_stock> cache = ViewCache.GetView<product_stock>();
			// The context is disposed at the end of this block, so all database work must finish
			// inside it. GetFilteredJsonData returns a finished string rather than a deferred
			// query, which makes this hold.
			using (EntitiesB dbo = new EntitiesB())
			{
				// cache.Queryable fills this through its out parameter, and it is passed on as the
				// helper's final argument. Only this list action passes such a timestamp.
				DateTime retreived_at;
				// The lambda copies each product_stock row into product_stockGridViewModel field
				// by field. Any view model property not assigned here keeps its default value, so
				// a new column must be added both here and to the view model. The literal "id"
				// column name and the two Product_stock_ filter delegates are handed to the helper
				// along with the projection.
				string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_stock, product_stockGridViewModel>(dbo, cache.Queryable(dbo, out retreived_at, cache_include_history), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stockGridViewModel { id = p.id
					, number = p.number
					, number_legacy = p.number_legacy
					, article_base = p.article_base
					, article_der = p.article_der
					, stock_id = p.stock_id
					, stock = p.stock
					, hall_id = p.hall_id
					, present = p.present
					, species_id = p.species_id
					, grade_id = p.grade_id
					, glue_id = p.glue_id
					, sawing_pattern_id = p.sawing_pattern_id
					, humidity = p.humidity
					, finger_jointed = p.finger_jointed
					, edge_glued = p.edge_glued
					, clear = p.clear
					, processing_partition_id = p.processing_partition_id
					, height = p.height
					, width = p.width
					, height_purchase = p.height_purchase
					, width_purchase = p.width_purchase
					, height_undersize = p.height_undersize
					, width_undersize = p.width_undersize
					, length = p.length
					, length_piece = p.length_piece
					, length_mix_id = p.length_mix_id
					, ppp = p.ppp
					, ppp_piece = p.ppp_piece
					, finished = p.finished
					, minibundle_total = p.minibundle_total
					, running_meters = p.running_meters
					, running_meters_piece = p.running_meters_piece
					, square_meters = p.square_meters
					, volume = p.volume
					, volume_piece = p.volume_piece
					, volume_purchase = p.volume_purchase
					, mark = p.mark
					, owner_id = p.owner_id
					, own = p.own
					, comment = p.comment
					, contract_id = p.contract_id
					, contract = p.contract
					, isok = p.isok
					, length_min = p.length_min
					, row = p.row
					, delivery = p.delivery
					, length_max = p.length_max
					, customer_id = p.customer_id
					, location_id = p.location_id
					, number_original = p.number_original
					, product_group_id = p.product_group_id
					, shipment_id = p.shipment_id
					, product_supply_id = p.product_supply_id
					, kd = p.kd
					, h5630 = p.h5630
					, ht5630 = p.ht5630
					, tanalith = p.tanalith
					, creol = p.creol
					, other = p.other
					, treatment_id = p.treatment_id
					, treatment_paint_id = p.treatment_paint_id
					, treatment_paint_group_id = p.treatment_paint_group_id
					, treatment_shape_id = p.treatment_shape_id
					, treatment_impregnation_id = p.treatment_impregnation_id
					, treatment_refinement = p.treatment_refinement
					, painted = p.painted
					, packaging_id = p.packaging_id
					, cert = p.cert
					, bron = p.bron
					, net_base_price = p.net_base_price
					, net_price = p.net_price
					, sales_price = p.sales_price
					, contract_delivery_id = p.contract_delivery_id
					, pack_base_price = p.pack_base_price
					, pack_price = p.pack_price
					, pack_sales_price = p.pack_sales_price
					, price_meters = p.price_meters
					, sales_price_meters = p.sales_price_meters
					, price_piece = p.price_piece
					, sales_price_piece = p.sales_price_piece
					, pack_price_production = p.pack_price_production
					, pack_treatment_previous = p.pack_treatment_previous
					, purchase_contract = p.purchase_contract
					, purchase_contract_id = p.purchase_contract_id
					, sawmill_id = p.sawmill_id
					, act_id = p.act_id
					, in_date = p.in_date
					, in_date_pack = p.in_date_pack
					, in_doc = p.in_doc
					, in_details = p.in_details
					, actual_finished = p.actual_finished
					, bench_made_id = p.bench_made_id
					, location_made_id = p.location_made_id
					, bench_group_id_made = p.bench_group_id_made
					, invoice_id = p.invoice_id
					, mp = p.mp
					, out_date = p.out_date
					, out_date_pack = p.out_date_pack
					, out_doc = p.out_doc
					, out_details = p.out_details
					, bench_used_id = p.bench_used_id
					, location_used_id = p.location_used_id
					, bench_group_id_used = p.bench_group_id_used
					, country_id = p.country_id
					, number1 = p.number1
					, number2 = p.number2
					, number3 = p.number3
					, filter_id = p.filter_id
					, pack_price_change = p.pack_price_change
					, processing_work_id_in = p.processing_work_id_in
					, related_id = p.related_id
					, processing_work_id_out = p.processing_work_id_out
					, lengths = p.lengths
					, article_type_id = p.article_type_id
					, article_group_id = p.article_group_id
					, profile_id = p.profile_id
					, planed = p.planed
					, profile_group_id = p.profile_group_id
					, delivery_mismatched = p.delivery_mismatched
	}	, Product_stock_GridCustomFilterDelegate, Product_stock_GridStripFilterDelegate, use_object_handling, retreived_at);
				// The helper's output is already a serialized string, so Content with an explicit
				// application/json type sends it as is. Json() would serialize it a second time
				// and send a quoted JSON string instead.
				return Content(output, "application/json");
			}
		}

		/// <summary>
		/// Renders the page for the booking grid. The only database-related step here is a context
		/// setting, and no rows are loaded by this action.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult Product_stock_bookingIndex()
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// The title goes through Global.Label, and 20 is the second constructor argument;
				// the no-booking and no-waybill pages pass 100. AddLink always points to
				// Product/Form/0 under Global.Path, whichever grid shows it. AddTarget is "_self"
				// when Global.ViewModeMobile is true and "main" otherwise, so the add link opens
				// in the current window on mobile and in the target named main on other views.
				GridViewModel model = new GridViewModel(QuabeRio.Global.Label("Product Stock Booking"), 20)
				{
					AddLink = QuabeRio.Global.Path + "Product/Form/0"
					, AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main"
					, CacheEnabled = false
				};
				// The default ordering is number ascending. It is added before ApplyUrlOptions, so
				// that step runs with this default already in the model.
				model.AddSorting(new GridSort { Field = "number", Dir = "asc" });
				// This context setting is made before any query on this context. On the pages that
				// load related data, it means the loaded entities do not fetch navigation
				// properties when accessed.
				dbo.Configuration.LazyLoadingEnabled = false;
				// Called after the title, add link, default sort and any related data are set, so
				// the options taken from the request are applied to a fully built model.
				model.ApplyUrlOptions();
				ViewData.Model = model;
				// Stores the full absolute URL of this grid page, query string included, under
				// WR_LAST_GRID_URL on every visit. Each index page here writes the same key, so
				// the most recently shown grid replaces the previous value.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// The view path carries the same Global.Path prefix as the add link.
				return View(QuabeRio.Global.Path + Views.Manual.Product_stock_bookingIndex, model);
			}
		}
		/// <summary>
		/// POST endpoint for booking rows. It reads dbo.product_stock_booking directly instead of
		/// going through ViewCache, so every request queries the database.
		/// </summary>
		[HttpPost, QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProduct_stock_bookingList(int skip
			, int? take
			, int page
			, int? pageSize
			, List<GridSort> sort = null
			, GridFilter filter = null
			, List<GridAggregate> aggregate = null
			, bool use_object_handling = false
			, GridFilter base_filter = null
			, bool cache_include_history = false
		)
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// EF's CommandTimeout is measured in seconds. Queries from this context may
				// therefore run up to 180 s, or three minutes, before they are aborted, instead of
				// using the provider default.
				dbo.Database.CommandTimeout = 180;
				// Unlike the product_stock projection, this one also copies fields named like
				// their _id columns without the suffix, such as species, grade, hall, owner and
				// customer, alongside the ids. No retrieval time is passed here, so the helper is
				// called with one argument fewer than in the product_stock list.
				string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_stock_booking, product_stock_bookingGridViewModel>(dbo, dbo.product_stock_booking.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_bookingGridViewModel { id = p.id
					, number = p.number
					, number_legacy = p.number_legacy
					, species_id = p.species_id
					, species = p.species
					, grade_id = p.grade_id
					, grade = p.grade
					, height = p.height
					, width = p.width
					, length = p.length
					, height_purchase = p.height_purchase
					, length_mix_id = p.length_mix_id
					, width_purchase = p.width_purchase
					, mix = p.mix
					, ppp = p.ppp
					, volume = p.volume
					, mark = p.mark
					, stock_id = p.stock_id
					, stock = p.stock
					, volume_purchase = p.volume_purchase
					, hall_id = p.hall_id
					, hall = p.hall
					, owner_id = p.owner_id
					, present = p.present
					, done = p.done
					, owner = p.owner
					, comment = p.comment
					, own = p.own
					, contract_id = p.contract_id
					, contract = p.contract
					, isok = p.isok
					, row = p.row
					, product_group_id = p.product_group_id
					, product_group = p.product_group
					, product_supply_id = p.product_supply_id
					, product_supply = p.product_supply
					, location_id = p.location_id
					, wrote_off = p.wrote_off
					, kd = p.kd
					, h5630 = p.h5630
					, tanalith = p.tanalith
					, creol = p.creol
					, other = p.other
					, cert_id = p.cert_id
					, cert = p.cert
					, bron = p.bron
					, net_price = p.net_price
					, pack_price = p.pack_price
					, sales_price = p.sales_price
					, pack_treatment_previous = p.pack_treatment_previous
					, sawmill_id = p.sawmill_id
					, sawmill = p.sawmill
					, purchase_contract_id = p.purchase_contract_id
					, purchase_contract = p.purchase_contract
					, base_price = p.base_price
					, price_previous_tr_c = p.price_previous_tr_c
					, act_id = p.act_id
					, net_base_price = p.net_base_price
					, price = p.price
					, in_doc = p.in_doc
					, in_date = p.in_date
					, pack_base_price = p.pack_base_price
					, invoice_id = p.invoice_id
					, out_doc = p.out_doc
					, pack_sales_price = p.pack_sales_price
					, out_date = p.out_date
					, mp = p.mp
					, pack_treatment_all = p.pack_treatment_all
					, customer_id = p.customer_id
					, customer = p.customer
					, country_id = p.country_id
					, country = p.country
					, number1 = p.number1
					, number2 = p.number2
					, number3 = p.number3
					, filter_id = p.filter_id
					, processing_work_id_in = p.processing_work_id_in
					, related_id = p.related_id
					, processing_work_id_out = p.processing_work_id_out
					, in_details = p.in_details
					, shipment_id = p.shipment_id
					, shipment = p.shipment
					, in_date_pack = p.in_date_pack
					, bench_made = p.bench_made
					, bench_made_id = p.bench_made_id
					, out_details = p.out_details
					, bench_used = p.bench_used
					, bench_used_id = p.bench_used_id
					, out_date_pack = p.out_date_pack
					, bench_group_id_made = p.bench_group_id_made
					, length_piece = p.length_piece
					, ppp_piece = p.ppp_piece
					, running_meters = p.running_meters
					, volume_piece = p.volume_piece
					, finger_jointed = p.finger_jointed
					, treatment_id = p.treatment_id
					, bench_group_id_used = p.bench_group_id_used
					, sizes_purchase_padded = p.sizes_purchase_padded
					, profile_group_id = p.profile_group_id
					, treatment_paint_id = p.treatment_paint_id
					, processing_name = p.processing_name
					, treatment_shape_id = p.treatment_shape_id
					, article_base = p.article_base
					, location_made_id = p.location_made_id
					, article_der = p.article_der
					, article_type_id = p.article_type_id
					, minibundle_total = p.minibundle_total
					, article_group_id = p.article_group_id
					, treatment_paint_group_id = p.treatment_paint_group_id
					, location_used_id = p.location_used_id
					, actual_finished = p.actual_finished
					, finished = p.finished
					, clear = p.clear
					, humidity = p.humidity
					, treatment_refinement = p.treatment_refinement
					, square_meters = p.square_meters
	}	, Product_stock_booking_GridCustomFilterDelegate, Product_stock_booking_GridStripFilterDelegate, use_object_handling);
				// Returns the already serialized string in the same way as the product_stock list.
				return Content(output, "application/json");
			}
		}

		/// <summary>
		/// Page for products available for booking. Besides the common setup, it supplies name/id
		/// pairs for the stock_id column.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult Product_stock_no_bookingIndex()
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// Passes 100 as the second constructor argument, where the booking and
				// no-treatment pages pass 20.
				GridViewModel model = new GridViewModel(QuabeRio.Global.Label("Products For Booking"), 100)
				{
					AddLink = QuabeRio.Global.Path + "Product/Form/0"
					, AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main"
					, CacheEnabled = false
				};
				model.AddSorting(new GridSort { Field = "number", Dir = "asc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				// The delegate is assigned only while it is null. A delegate set earlier is
				// therefore kept, and this default is built once and then reused on later
				// requests.
				if(Product_stock_no_booking_stock_idGridDelegate == null)
				{
					// The default loads every account ordered by name. ToList runs the query
					// immediately against the context passed in.
					Product_stock_no_booking_stock_idGridDelegate = db => db.account.OrderBy(m => m.name).ToList();
				}

				// Because the delegate returns a materialized list, the archived filter and the
				// projection run in memory over all loaded accounts. For example, accounts A
				// (active) and B (archived) yield one pair, text A.name and value A.id. The pairs
				// keep the name order from the delegate and are registered under stock_id.
				model.AddRelatedData("stock_id", Product_stock_no_booking_stock_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList() );
				model.ApplyUrlOptions();
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View(QuabeRio.Global.Path + Views.Manual.Product_stock_no_bookingIndex, model);
			}
		}
		/// <summary>
		/// POST endpoint for rows not yet booked. It follows the booking list: a direct query, a
		/// 180-second timeout and no cache.
		/// </summary>
		[HttpPost, QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProduct_stock_no_bookingList(int skip
			, int? take
			, int page
			, int? pageSize
			, List<GridSort> sort = null
			, GridFilter filter = null
			, List<GridAggregate> aggregate = null
			, bool use_object_handling = false
			, GridFilter base_filter = null
			, bool cache_include_history = false
		)
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// Allows the same 180-second limit as the booking list.
				dbo.Database.CommandTimeout = 180;
				// Copies each product_stock_no_booking row into its grid view model. The order of
				// assignments in an object initializer has no effect on the result, so fields may
				// be listed in any order.
				string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_stock_no_booking, product_stock_no_bookingGridViewModel>(dbo, dbo.product_stock_no_booking.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_no_bookingGridViewModel { id = p.id
					, number = p.number
					, number_legacy = p.number_legacy
					, done = p.done
					, stock_id = p.stock_id
					, stock = p.stock
					, hall_id = p.hall_id
					, hall = p.hall
					, present = p.present
					, species_id = p.species_id
					, species = p.species
					, grade_id = p.grade_id
					, grade = p.grade
					, height = p.height
					, width = p.width
					, length = p.length
					, ppp = p.ppp
					, height_purchase = p.height_purchase
					, volume = p.volume
					, length_mix_id = p.length_mix_id
					, width_purchase = p.width_purchase
					, mark = p.mark
					, mix = p.mix
					, comment = p.comment
					, contract_id = p.contract_id
					, contract = p.contract
					, volume_purchase = p.volume_purchase
					, isok = p.isok
					, owner_id = p.owner_id
					, row = p.row
					, owner = p.owner
					, customer_id = p.customer_id
					, own = p.own
					, customer = p.customer
					, product_group_id = p.product_group_id
					, product_group = p.product_group
					, product_supply_id = p.product_supply_id
					, product_supply = p.product_supply
					, kd = p.kd
					, h5630 = p.h5630
					, tanalith = p.tanalith
					, location_id = p.location_id
					, creol = p.creol
					, other = p.other
					, cert_id = p.cert_id
					, cert = p.cert
					, bron = p.bron
					, net_price = p.net_price
					, pack_price = p.pack_price
					, sales_price = p.sales_price
					, number1 = p.number1
					, number2 = p.number2
					, purchase_contract = p.purchase_contract
					, sawmill = p.sawmill
					, base_price = p.base_price
					, in_doc = p.in_doc
					, price_previous_tr_c = p.price_previous_tr_c
					, net_base_price = p.net_base_price
					, price = p.price
					, sawmill_id = p.sawmill_id
					, wrote_off = p.wrote_off
					, pack_treatment_previous = p.pack_treatment_previous
					, number3 = p.number3
					, act_id = p.act_id
					, invoice_id = p.invoice_id
					, country_id = p.country_id
					, country = p.country
					, pack_base_price = p.pack_base_price
					, in_date = p.in_date
					, purchase_contract_id = p.purchase_contract_id
					, out_doc = p.out_doc
					, pack_sales_price = p.pack_sales_price
					, mp = p.mp
					, out_date = p.out_date
					, pack_treatment_all = p.pack_treatment_all
					, filter_id = p.filter_id
					, processing_work_id_in = p.processing_work_id_in
					, related_id = p.related_id
					, processing_work_id_out = p.processing_work_id_out
					, in_details = p.in_details
					, shipment_id = p.shipment_id
					, shipment = p.shipment
					, in_date_pack = p.in_date_pack
					, bench_made = p.bench_made
					, bench_made_id = p.bench_made_id
					, out_details = p.out_details
					, bench_used = p.bench_used
					, bench_used_id = p.bench_used_id
					, out_date_pack = p.out_date_pack
					, bench_group_id_made = p.bench_group_id_made
					, length_piece = p.length_piece
					, ppp_piece = p.ppp_piece
					, running_meters = p.running_meters
					, volume_piece = p.volume_piece
					, finger_jointed = p.finger_jointed
					, treatment_id = p.treatment_id
					, bench_group_id_used = p.bench_group_id_used
					, sizes_purchase_padded = p.sizes_purchase_padded
					, profile_group_id = p.profile_group_id
					, treatment_paint_id = p.treatment_paint_id
					, processing_name = p.processing_name
					, treatment_shape_id = p.treatment_shape_id
					, article_base = p.article_base
					, location_made_id = p.location_made_id
					, article_der = p.article_der
					, article_type_id = p.article_type_id
					, minibundle_total = p.minibundle_total
					, article_group_id = p.article_group_id
					, treatment_paint_group_id = p.treatment_paint_group_id
					, location_used_id = p.location_used_id
					, actual_finished = p.actual_finished
					, finished = p.finished
					, clear = p.clear
					, humidity = p.humidity
					, treatment_refinement = p.treatment_refinement
					, square_meters = p.square_meters
	}	, Product_stock_no_booking_GridCustomFilterDelegate, Product_stock_no_booking_GridStripFilterDelegate, use_object_handling);
				// Sends the helper's serialized string with the JSON content type.
				return Content(output, "application/json");
			}
		}

		/// <summary>
		/// Page for stock without treatment. Apart from the title and the view it renders, the
		/// setup matches the booking page.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult Product_stock_no_treatmentIndex()
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// Uses 20 as the second constructor argument, like the booking page.
				GridViewModel model = new GridViewModel(QuabeRio.Global.Label("Product Stock No Treatment"), 20)
				{
					AddLink = QuabeRio.Global.Path + "Product/Form/0"
					, AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main"
					, CacheEnabled = false
				};
				model.AddSorting(new GridSort { Field = "number", Dir = "asc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				model.ApplyUrlOptions();
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View(QuabeRio.Global.Path + Views.Manual.Product_stock_no_treatmentIndex, model);
			}
		}
		/// <summary>
		/// POST endpoint for the no-treatment rows, built on the same pattern as the booking list.
		/// </summary>
		[HttpPost, QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetProduct_stock_no_treatmentList(int skip
			, int? take
			, int page
			, int? pageSize
			, List<GridSort> sort = null
			, GridFilter filter = null
			, List<GridAggregate> aggregate = null
			, bool use_object_handling = false
			, GridFilter base_filter = null
			, bool cache_include_history = false
		)
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// Allows up to 180 seconds for the query, as the other direct-query lists do.
				dbo.Database.CommandTimeout = 180;
				// Each listed property is copied as read from product_stock_no_treatment, and no
				// value is computed in this projection. The no-treatment filter delegates are
				// passed with it.
				string output = KendoGridHelper.GetFilteredJsonData<EntitiesB, product_stock_no_treatment, product_stock_no_treatmentGridViewModel>(dbo, dbo.product_stock_no_treatment.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new product_stock_no_treatmentGridViewModel { id = p.id
					, number = p.number
					, number_legacy = p.number_legacy
					, species_id = p.species_id
					, species = p.species
					, grade_id = p.grade_id
					, grade = p.grade
					, height = p.height
					, width = p.width
					, height_purchase = p.height_purchase
					, width_purchase = p.width_purchase
					, length = p.length
					, length_mix_id = p.length_mix_id
					, mix = p.mix
					, ppp = p.ppp
					, volume = p.volume
					, volume_purchase = p.volume_purchase
					, mark = p.mark
					, owner_id = p.owner_id
					, owner = p.owner
					, own = p.own
					, stock_id = p.stock_id
					, stock = p.stock
					, hall_id = p.hall_id
					, hall = p.hall
					, present = p.present
					, done = p.done
					, comment = p.comment
					, contract_id = p.contract_id
					, location_id = p.location_id
					, contract = p.contract
					, isok = p.isok
					, row = p.row
					, customer_id = p.customer_id
					, customer = p.customer
					, product_group_id = p.product_group_id
					, product_group = p.product_group
					, product_supply_id = p.product_supply_id
					, product_supply = p.product_supply
					, wrote_off = p.wrote_off
					, kd = p.kd
					, h5630 = p.h5630
					, tanalith = p.tanalith
					, creol = p.creol
					, other = p.other
					, cert_id = p.cert_id
					, cert = p.cert
					, bron = p.bron
					, base_price = p.base_price
					, price_previous_tr_c = p.price_previous_tr_c
					, net_price = p.net_price
					, net_base_price = p.net_base_price
					, price = p.price
					, pack_base_price = p.pack_base_price
					, pack_price = p.pack_price
					, sales_price = p.sales_price
					, pack_sales_price = p.pack_sales_price
					, pack_treatment_previous = p.pack_treatment_previous
					, sawmill_id = p.sawmill_id
					, pack_treatment_all = p.pack_treatment_all
					, sawmill = p.sawmill
					, purchase_contract_id = p.purchase_contract_id
					, purchase_contract = p.purchase_contract
					, act_id = p.act_id
					, in_doc = p.in_doc
					, in_date = p.in_date
					, invoice_id = p.invoice_id
					, out_date = p.out_date
					, in_details = p.in_details
					, out_doc = p.out_doc
					, in_date_pack = p.in_date_pack
					, bench_made = p.bench_made
					, bench_made_id = p.bench_made_id
					, mp = p.mp
					, out_details = p.out_details
					, country_id = p.country_id
					, country = p.country
					, number1 = p.number1
					, bench_used = p.bench_used
					, number2 = p.number2
					, bench_used_id = p.bench_used_id
					, out_date_pack = p.out_date_pack
					, bench_group_id_made = p.bench_group_id_made
					, number3 = p.number3
					, processing_work_id_in = p.processing_work_id_in
					, processing_work_id_out = p.processing_work_id_out
					, shipment_id = p.shipment_id
					, shipment = p.shipment
					, filter_id = p.filter_id
					, related_id = p.related_id
					, running_meters = p.running_meters
					, finger_jointed = p.finger_jointed
					, treatment_id = p.treatment_id
					, bench_group_id_used = p.bench_group_id_used
					, sizes_purchase_padded = p.sizes_purchase_padded
					, profile_group_id = p.profile_group_id
					, treatment_paint_id = p.treatment_paint_id
					, processing_name = p.processing_name
					, treatment_shape_id = p.treatment_shape_id
					, article_base = p.article_base
					, location_made_id = p.location_made_id
					, article_der = p.article_der
					, article_type_id = p.article_type_id
					, minibundle_total = p.minibundle_total
					, article_group_id = p.article_group_id
					, treatment_paint_group_id = p.treatment_paint_group_id
					, location_used_id = p.location_used_id
					, actual_finished = p.actual_finished
					, finished = p.finished
					, clear = p.clear
					, humidity = p.humidity
					, treatment_refinement = p.treatment_refinement
					, square_meters = p.square_meters
	}	, Product_stock_no_treatment_GridCustomFilterDelegate, Product_stock_no_treatment_GridStripFilterDelegate, use_object_handling);
				return Content(output, "application/json");
			}
		}

		/// <summary>
		/// Page titled Products for the no-waybill view. It supplies name/id pairs for the
		/// species_id column.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult Product_stock_no_waybillIndex()
		{
			using (EntitiesB dbo = new EntitiesB())
			{
				// Uses 100 as the second constructor argument, matching the no-booking page.
				GridViewModel model = new GridViewModel(QuabeRio.Global.Label("Products"), 100)
				{
					AddLink = QuabeRio.Global.Path + "Product/Form/0"
					, AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main"
					, CacheEnabled = false
				};
				model.AddSorting(new GridSort { Field = "number", Dir = "asc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				// Follows the same lazy default as the no-booking page, over species instead of
				// accounts: it is assigned only when null and then reused.
				if(Product_stock_no_waybill_species_idGridDelegate == null)
				{
					Product_stock_no_waybill_species_idGridDelegate = db => db.species.OrderBy(m => m.name).ToList();
				}

				// Archived species are dropped in memory after the full ordered list is loaded.
				// The remaining ones become name/id pairs registered under species_id.
				model.AddRelatedData("species_id", Product_stock_no_waybill_species_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList() );
				model.ApplyUrlOptions();
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// Records this page's URL in session and renders its view, in the same way as the
				// other index pages.
				return View(QuabeRio.Global.Path + Views.Manual.Product_stock_no_waybillIndex, model);
			}
		}
	}
}
