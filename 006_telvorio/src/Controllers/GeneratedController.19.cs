/*
 * Serves three invoice grids: the invoice list, the invoice marginal report and the invoice row
 * cost list. Each grid has an Index action that builds a GridViewModel with a title, an add link
 * to the invoice form with id 0, a default sort and dropdown lookup lists, then renders a view.
 * Each grid also has a POST action that runs paging, sorting, filtering and aggregates over the
 * matching entity set through KendoGridHelper and returns JSON. The invoice list has an extra
 * action that archives one record by setting its flag. Every action opens its own EntitiesB
 * context and disposes it before returning, so no context or tracked entity is shared between
 * requests.
 */
using telvorio.Models;
using telvorio.Enums;
using System; using System.Collections; using System.Linq; using System.Collections.Generic; using System.Data.Entity; using System.Data.Entity.SqlServer; using System.Web.Mvc; using System.ComponentModel.DataAnnotations; using QuabeRio; using QuabeRio.AppData; using T4MVCExtensions;
namespace telvorio.Controllers {
		
public partial class GeneratedController:Controller {

#region invoice_list

	/// <summary>
	/// Builds the invoice list grid page. The grid starts filtered to archived = 0 and sorted by
	/// sentdate, newest first, and its dropdown columns get lookup lists built from four tables and
	/// two enums.
	/// </summary>
	[MultiTenantAccess]
	public virtual ActionResult Invoice_listIndex()
	{
		// Each lookup list below is materialized with ToList inside this block. The model
		// therefore holds plain lists after the context is disposed.
		using (EntitiesB dbo = new EntitiesB())
		{	
			// On mobile the add link opens in the same window ("_self"). Otherwise it targets the
			// "main" frame. The archived filter hides archived invoices unless the user changes
			// it.
			var model = new GridViewModel(Global.Label("Invoices")){ AddLink = Global.Path+"Invoice/Form/0", AddTarget= Global.ViewModeMobile?"_self":"main", Filter={ { "archived", "0" }, }, CacheEnabled=false };

			model.AddSorting( new GridSort { Field="sentdate", Dir="desc" } );

			// Turning off lazy loading before the lookup queries keeps the entities they load from
			// issuing further queries when a navigation property is read.
			dbo.Configuration.LazyLoadingEnabled=false;
// These delegate fields are filled only when still null, so any loader assigned earlier is kept.
// The default loader reads the whole table ordered by name into memory.
if(Invoice_list_currency_idGridDelegate==null) Invoice_list_currency_idGridDelegate=(EntitiesB context)=>context.currency.OrderBy(m=>m.name).ToList();
if(Invoice_list_shipment_idGridDelegate==null) Invoice_list_shipment_idGridDelegate=(EntitiesB context)=>context.shipment.OrderBy(m=>m.name).ToList();
if(Invoice_list_invoice_type_idGridDelegate==null) Invoice_list_invoice_type_idGridDelegate=(EntitiesB context)=>context.invoice_type.OrderBy(m=>m.name).ToList();
if(Invoice_list_account_id_toGridDelegate==null) Invoice_list_account_id_toGridDelegate=(EntitiesB context)=>context.account.OrderBy(m=>m.name).ToList();
			// The archived filter runs on the list already in memory, so it keeps the name order.
			// For example, accounts B (archived) and A, C (active) load as A, B, C and become the
			// options A, C. Each option carries the row's name as text and its id as value.
			model.AddRelatedData("currency_id",Invoice_list_currency_idGridDelegate(dbo).Where(m=>m.archived==false).Select(a=>new { text = a.name, value = a.id }).ToList() );
			model.AddRelatedData("shipment_id",Invoice_list_shipment_idGridDelegate(dbo).Where(m=>m.archived==false).Select(a=>new { text = a.name, value = a.id }).ToList() );
			model.AddRelatedData("invoice_type_id",Invoice_list_invoice_type_idGridDelegate(dbo).Where(m=>m.archived==false).Select(a=>new { text = a.name, value = a.id }).ToList() );
			model.AddRelatedData("account_id_to",Invoice_list_account_id_toGridDelegate(dbo).Where(m=>m.archived==false).Select(a=>new { text = a.name, value = a.id }).ToList() );
			// Export and PriceBasis options come from EnumDecore rather than the database. They
			// use the same archived filter and the same text/value shape.
			model.AddRelatedData("export_id", EnumDecore.Get<Export>().Values.Where(m=>m.archived==false).Select(a=>new { text = a.name, value = a.id }).ToList());
			// Price basis options show name_short instead of name.
			model.AddRelatedData("price_basis_id", EnumDecore.Get<PriceBasis>().Values.Where(m=>m.archived==false).Select(a=>new { text = a.name_short, value = a.id }).ToList());
				
			model.ApplyUrlOptions();

            ViewData.Model = model;

			// Saves the full URL of this grid, query string included, under a fixed session key.
			// The row cost list and marginal report do the same, so the key holds whichever grid
			// was opened last.
			Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

			// Uses an explicit view path under Views/Manual. The other two Index actions render
			// the default view for their action name.
			return View(Global.Path + "Views/Manual/Invoice_listIndex.cshtml", model);
		}
	}

	/// <summary>
	/// Archives one invoice_list record: it sets archived to true and does not delete the row. If
	/// Find returns null for an unknown id, nothing is changed, but EFSave still runs and the
	/// response is still empty.
	/// </summary>
	[HttpPost]
	public virtual ActionResult Archive_Invoice_list(int id)
	{
		using (EntitiesB dbo = new EntitiesB())
		{
			var r = dbo.invoice_list.Find(id);
			
			if (r != null)
			{
				r.archived=true;
			}

			// The save happens after the flag is set and before the context is disposed at the end
			// of the using block.
			Global.EFSave(dbo, true, true);
			
			return new EmptyResult();
		}
	}

	/// <summary>
	/// Returns one page of invoice_list rows as JSON. The skip, take, page, pageSize, sort, filter,
	/// base_filter and aggregate arguments go straight to KendoGridHelper, together with the
	/// per-grid custom filter and strip filter delegates.
	/// </summary>
	[HttpPost]
	[MultiTenantAccess]
	public virtual ActionResult GetInvoice_listList(
            int skip	
            ,int? take
            ,int page
            ,int? pageSize
            ,List<GridSort> sort = null
            ,GridFilter filter = null
            ,List<GridAggregate> aggregate = null
            ,bool use_object_handling=false
            ,GridFilter base_filter=null
            ,bool cache_include_history=false
		    )
	{
		using (EntitiesB dbo = new EntitiesB())
		{
			// Allows up to 180 seconds for each SQL command, since filtering and aggregating run
			// against the full invoice_list set.
			dbo.Database.CommandTimeout = 180;

			// AsQueryable keeps the query un-run, so the helper can add its own filter, sort and
			// paging before anything is read.
			var get_query = dbo.invoice_list.AsQueryable();

			// The lambda copies each listed column into invoice_listGridViewModel. A column left
			// out of this list stays unset on the model, so any new grid column must be added here
			// as well.
			string json = KendoGridHelper.GetFilteredJsonData(dbo, get_query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
				p => new invoice_listGridViewModel { 
                    id = p.id, number = p.number, number_full = p.number_full, action = p.action, sentdate = p.sentdate, due = p.due, 
                    invoice_type = p.invoice_type, paid = p.paid, invoice_type_id = p.invoice_type_id, days_overdue = p.days_overdue, 
                    issuer = p.issuer, customer_id = p.customer_id, customer = p.customer, issuer_id = p.issuer_id, linked_id = p.linked_id, 
                    linked_name = p.linked_name, contract = p.contract, trader = p.trader, country = p.country, volume = p.volume, 
                    volume2 = p.volume2, volume3 = p.volume3, packs = p.packs, total = p.total, vat = p.vat, value_w_vat = p.value_w_vat, 
                    currency = p.currency, currency_id = p.currency_id, rate = p.rate, account_id_to = p.account_id_to, export_id = p.export_id, 
                    normal = p.normal, normal_vat = p.normal_vat, credit_limit = p.credit_limit, price_basis_id = p.price_basis_id, 
                    spec_date = p.spec_date, intrast = p.intrast, archived = p.archived, shipment_id = p.shipment_id, shipment = p.shipment, 
                    external_number = p.external_number, seller = p.seller, seller_invoices = p.seller_invoices, 
                    seller_invoice_date = p.seller_invoice_date, paid_seller = p.paid_seller, contract_id = p.contract_id, 
                    trader_id = p.trader_id, payment_condition = p.payment_condition, days = p.days, non_timber = p.non_timber, 
                    BL_nr = p.BL_nr, description = p.description, additional = p.additional, comment = p.comment, meters = p.meters }, Invoice_list_GridCustomFilterDelegate, Invoice_list_GridStripFilterDelegate, use_object_handling);
			
			// The helper already returns serialized JSON, so it is written out as raw content with
			// a JSON content type.
			return Content(json, "application/json");
		}
	}

#endregion

#region invoice_marginal_report

	/// <summary>
	/// Builds the invoice marginal report grid page. It is sorted by invoice ascending, has no
	/// archived filter, and offers only an invoice type dropdown.
	/// </summary>
	[MultiTenantAccess]
	public virtual ActionResult Invoice_marginal_reportIndex()
	{
		using (EntitiesB dbo = new EntitiesB())
		{	
			// On desktop the add link opens in a new window ("_blank") instead of the "main" frame
			// used by the other two grids.
			var model = new GridViewModel(Global.Label("Invoice Marginal Report")){ AddLink = Global.Path+"Invoice/Form/0", AddTarget= Global.ViewModeMobile?"_self":"_blank", CacheEnabled=false };

			model.AddSorting( new GridSort { Field="invoice", Dir="asc" } );

			dbo.Configuration.LazyLoadingEnabled=false;
// Uses its own delegate field with the same lazy default as the invoice list. The two lookups can
// therefore be replaced on their own.
if(Invoice_marginal_report_invoice_type_idGridDelegate==null) Invoice_marginal_report_invoice_type_idGridDelegate=(EntitiesB context)=>context.invoice_type.OrderBy(m=>m.name).ToList();
			// Only active invoice types are offered, in name order, as text/value pairs.
			model.AddRelatedData("invoice_type_id",Invoice_marginal_report_invoice_type_idGridDelegate(dbo).Where(m=>m.archived==false).Select(a=>new { text = a.name, value = a.id }).ToList() );
				
			model.ApplyUrlOptions();

            ViewData.Model = model;

			// Writes to the same session key as the other grids, overwriting the URL saved by
			// whichever grid was opened before.
			Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

			return View();
		}
	}

	/// <summary>
	/// Returns one page of invoice_marginal_report rows as JSON, following the same steps as the
	/// invoice list data action. The only differences are the entity set, the projected columns and
	/// the two filter delegates.
	/// </summary>
	[HttpPost]
	[MultiTenantAccess]
	public virtual ActionResult GetInvoice_marginal_reportList(
            int skip	
            ,int? take
            ,int page
            ,int? pageSize
            ,List<GridSort> sort = null
            ,GridFilter filter = null
            ,List<GridAggregate> aggregate = null
            ,bool use_object_handling=false
            ,GridFilter base_filter=null
            ,bool cache_include_history=false
		    )
	{
		using (EntitiesB dbo = new EntitiesB())
		{
			// Same 180-second command limit as the other data actions.
			dbo.Database.CommandTimeout = 180;

			var get_query = dbo.invoice_marginal_report.AsQueryable();

			// Margin, cost and volume columns are copied as stored in the report set; nothing is
			// calculated in this method.
			string json = KendoGridHelper.GetFilteredJsonData(dbo, get_query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
				p => new invoice_marginal_reportGridViewModel { 
                    id = p.id, invoice = p.invoice, sentdate = p.sentdate, buyer = p.buyer, trader = p.trader, 
                    invoice_type_id = p.invoice_type_id, article_group_id_largest = p.article_group_id_largest, 
                    article_group_largest = p.article_group_largest, seller = p.seller, largest_supplier = p.largest_supplier, 
                    ship = p.ship, contract = p.contract, seller_invoices = p.seller_invoices, currency = p.currency, 
                    rate_real = p.rate_real, value_w_vat = p.value_w_vat, m3 = p.m3, m3_sizes2 = p.m3_sizes2, 
                    m3_sizes3 = p.m3_sizes3, terms = p.terms, due = p.due, paid = p.paid, comment = p.comment, 
                    receipts = p.receipts, purchase = p.purchase, expenses = p.expenses, price_change = p.price_change, 
                    m3margin = p.m3margin, m3margin_sizes2 = p.m3margin_sizes2, m3margin_sizes3 = p.m3margin_sizes3, 
                    margin = p.margin, margin_pct = p.margin_pct, margin_anticipated_percentage = p.margin_anticipated_percentage, 
                    margin_anticipated = p.margin_anticipated, margin_anticipated_norm = p.margin_anticipated_norm, 
                    margin_wo_insurance = p.margin_wo_insurance, margin_inv_currency = p.margin_inv_currency, 
                    pay_to_seller = p.pay_to_seller, freight = p.freight, inland = p.inland, insurance = p.insurance, 
                    baf = p.baf, rent = p.rent, rhd = p.rhd, customs = p.customs, agent_comm = p.agent_comm, 
                    work_treat_price = p.work_treat_price, reman = p.reman, transport = p.transport, 
                    previous_treatment = p.previous_treatment, other = p.other, ret = p.ret, rebate = p.rebate, 
                    fas_autocalc = p.fas_autocalc, country = p.country, non_timber = p.non_timber, 
                    external_code = p.external_code, contract_id = p.contract_id }, Invoice_marginal_report_GridCustomFilterDelegate, Invoice_marginal_report_GridStripFilterDelegate, use_object_handling);
			
			return Content(json, "application/json");
		}
	}

#endregion

#region invoice_row_cost_list

	/// <summary>
	/// Builds the invoice row cost list grid page. It starts filtered to archived = 0 and sorted by
	/// row_id descending, and its only dropdowns are price basis lookups.
	/// </summary>
	[MultiTenantAccess]
	public virtual ActionResult Invoice_row_cost_listIndex()
	{
		using (EntitiesB dbo = new EntitiesB())
		{	
			// The add link targets the invoice form, as on the other grids, though each record in
			// this grid is an invoice row.
			var model = new GridViewModel(Global.Label("Invoice Row Cost List")){ AddLink = Global.Path+"Invoice/Form/0", AddTarget= Global.ViewModeMobile?"_self":"main", Filter={ { "archived", "0" }, }, CacheEnabled=false };

			model.AddSorting( new GridSort { Field="row_id", Dir="desc" } );

			dbo.Configuration.LazyLoadingEnabled=false;
			// The same PriceBasis option list is registered under two keys. Both the invoice-level
			// price_basis_id column and the row-level row_price_basis_id column then show
			// name_short labels.
			model.AddRelatedData("price_basis_id", EnumDecore.Get<PriceBasis>().Values.Where(m=>m.archived==false).Select(a=>new { text = a.name_short, value = a.id }).ToList());
			model.AddRelatedData("row_price_basis_id", EnumDecore.Get<PriceBasis>().Values.Where(m=>m.archived==false).Select(a=>new { text = a.name_short, value = a.id }).ToList());
				
			model.ApplyUrlOptions();

            ViewData.Model = model;

			Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

			return View();
		}
	}

	/// <summary>
	/// Returns one page of invoice_row_cost_list rows as JSON in the same way as the other data
	/// actions.
	/// </summary>
	[HttpPost]
	[MultiTenantAccess]
	public virtual ActionResult GetInvoice_row_cost_listList(
            int skip	
            ,int? take
            ,int page
            ,int? pageSize
            ,List<GridSort> sort = null
            ,GridFilter filter = null
            ,List<GridAggregate> aggregate = null
            ,bool use_object_handling=false
            ,GridFilter base_filter=null
            ,bool cache_include_history=false
		    )
	{
		using (EntitiesB dbo = new EntitiesB())
		{
			// Same 180-second command limit as the other data actions.
			dbo.Database.CommandTimeout = 180;

			var get_query = dbo.invoice_row_cost_list.AsQueryable();

			// Passes "row_id" instead of the "id" used by the other two grids, since each record
			// here carries both a row_id and an invoice id. The projection copies row-level values
			// (quantity, price, row_total, sizes) next to invoice-level ones such as number_full,
			// customer and due.
			string json = KendoGridHelper.GetFilteredJsonData(dbo, get_query, skip, take, page, pageSize, "row_id", sort, filter, base_filter, aggregate,
				p => new invoice_row_cost_listGridViewModel { 
                    row_id = p.row_id, id = p.id, number_full = p.number_full, invoice_type = p.invoice_type, issuer = p.issuer, 
                    customer = p.customer, sentdate = p.sentdate, article_base = p.article_base, article_der = p.article_der, 
                    price_previous_tr_average = p.price_previous_tr_average, name = p.name, quantity = p.quantity, 
                    row_price_basis_id = p.row_price_basis_id, price = p.price, currency = p.currency, row_total = p.row_total, 
                    row_total_normal = p.row_total_normal, cost = p.cost, packs_row = p.packs_row, ppp = p.ppp, 
                    meters_row = p.meters_row, volume_row = p.volume_row, volume2_row = p.volume2_row, volume3_row = p.volume3_row, 
                    height = p.height, height2 = p.height2, height3 = p.height3, width = p.width, width2 = p.width2, width3 = p.width3, 
                    lengths = p.lengths, mark = p.mark, finger_jointed_any = p.finger_jointed_any, edge_glued_any = p.edge_glued_any, 
                    reference = p.reference, row_vat = p.row_vat, cert_id = p.cert_id, cert = p.cert, volume = p.volume, 
                    number = p.number, action = p.action, article_id = p.article_id, invoice_type_id = p.invoice_type_id, 
                    archived = p.archived, due = p.due, paid = p.paid, customer_id = p.customer_id, contract_id = p.contract_id, 
                    vat = p.vat, trader = p.trader, contract = p.contract, country = p.country, total = p.total, rate = p.rate, 
                    currency_id = p.currency_id, normal = p.normal, intrastat = p.intrastat, spec_date = p.spec_date, intrast = p.intrast, 
                    shipment_id = p.shipment_id, shipment = p.shipment, issuer_id = p.issuer_id, packs = p.packs, trader_id = p.trader_id, 
                    seller = p.seller, comment = p.comment, price_basis_id = p.price_basis_id }, Invoice_row_cost_list_GridCustomFilterDelegate, Invoice_row_cost_list_GridStripFilterDelegate, use_object_handling);
			
			// Returns the helper's JSON unchanged, as the other data actions do.
			return Content(json, "application/json");
		}
	}

#endregion

}
}
