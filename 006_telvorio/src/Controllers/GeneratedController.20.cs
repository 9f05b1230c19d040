/*
 * Serves the list pages, Kendo grid JSON endpoints and edit forms for invoice rows, the invoice
 * shipment report, invoice types and load moves. Index actions build a GridViewModel with a title,
 * default filter, sort and dropdown data, and store their own URL in the session under
 * WR_LAST_GRID_URL. List actions hand paging, sorting and filtering to KendoGridHelper and project
 * each entity onto a grid view model. Form actions load a record, or a new one when the id is not
 * found, and fill its combo lists. Save actions call a static save helper, then redirect according
 * to an action code, returning on mobile to the grid URL kept in the session.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers {
	public partial class GeneratedController : Controller {
		
		/// <summary>
		/// Grid page for invoice rows, 20 rows per page and not sorted or filtered by the client
		/// until the URL options are applied; the add button opens an empty Invoice form (id 0).
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual System.Web.Mvc.ActionResult Invoice_row_listIndex() {
			using (var db = new EntitiesB()) {
				var grid = new GridViewModel(Global.Label("Invoice Row List"), pageSize: 20, filterApply: false);
				grid.AddLink = Global.Path + "Invoice/Form/0";
				grid.AddTarget = (Global.ViewModeMobile ? "_self" : "main");
				// Presets the archived column filter to "0" so the grid first opens on rows that
				// are not archived.
				grid.Filter["archived"] = "0";
				grid.CacheEnabled = false;
				grid.AddSorting(new GridSort {Field = "name", Dir = "asc"});
				ViewData.Model = grid;
				// Save actions read this URL back when action 22 comes from a mobile view, so the
				// user returns to the grid they left.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// With lazy loading off, the dropdown lists below hold only the columns read
				// directly from their own tables.
				db.Configuration.LazyLoadingEnabled = false;
				
				
				// Related dropdown data for 'account_id_to'
				if ((Invoice_row_list_account_id_toGridDelegate == null)) {
					// The default loads every account ordered by name; the archived filter is
					// applied later to the loaded list.
					Invoice_row_list_account_id_toGridDelegate = (
					 dbo => dbo.account.OrderBy(m => m.name).ToList());
				}
				// Related dropdown data for 'profile_group_id'
				if ((Invoice_row_list_profile_group_idGridDelegate == null)) {
					Invoice_row_list_profile_group_idGridDelegate = (
					 dbo => dbo.profile_group.OrderBy(m => m.name).ToList());
				}
				// Related dropdown data for 'treatment_paint_id'
				if ((Invoice_row_list_treatment_paint_idGridDelegate == null)) {
					Invoice_row_list_treatment_paint_idGridDelegate = (
					 dbo => dbo.treatment_paint.OrderBy(m => m.name).ToList());
				}
				// Related dropdown data for 'species_id'
				if ((Invoice_row_list_species_idGridDelegate == null)) {
					Invoice_row_list_species_idGridDelegate = (
					 dbo => dbo.species.OrderBy(m => m.name).ToList());
				}
				// The delegate returns a materialized list, so this archived filter runs in
				// memory, and each remaining account becomes a {Value = name, Id = id} pair.
				grid.AddRelatedData("account_id_to", (from a in Invoice_row_list_account_id_toGridDelegate(db).Where(m => m.archived == false)
						select new {Value = a.name, Id = a.id}).ToList());
					
				// Related dropdown data for 'price_basis_id'
				grid.AddRelatedData("price_basis_id", (from a in QuabeRio.EnumDecore.Get<telvorio.Enums.PriceBasis>().Values.Where(m => m.archived == false)
						select new {Value = a.name_short, Id = a.id}).ToList());
					
				// Related dropdown data for 'row_price_basis_id'
				grid.AddRelatedData("row_price_basis_id", (from a in QuabeRio.EnumDecore.Get<telvorio.Enums.PriceBasis>().Values.Where(m => m.archived == false)
						select new {Value = a.name_short, Id = a.id}).ToList());
					
				// Same in-memory archived filter and name/id projection as for accounts, here for
				// profile groups.
				grid.AddRelatedData("profile_group_id", (from a in Invoice_row_list_profile_group_idGridDelegate(db).Where(m => m.archived == false)
						select new {Value = a.name, Id = a.id}).ToList());
					
				// Same in-memory archived filter and name/id projection, here for treatment
				// paints.
				grid.AddRelatedData("treatment_paint_id", (from a in Invoice_row_list_treatment_paint_idGridDelegate(db).Where(m => m.archived == false)
						select new {Value = a.name, Id = a.id}).ToList());
					
				// Same in-memory archived filter and name/id projection, here for species.
				grid.AddRelatedData("species_id", (from a in Invoice_row_list_species_idGridDelegate(db).Where(m => m.archived == false)
						select new {Value = a.name, Id = a.id}).ToList());
					
				// Runs after all defaults and related data are set, as the last step before the
				// view is rendered.
				grid.ApplyUrlOptions();
				return View();
			}
		}
		///<summary>
		/// Fetches a Kendo compliant JSON content containing the collection of objects based on the specified parameters.
		///</summary>
		///
		///<param name="skip">
		/// The number of rows to be skipped by the query.
		///</param>
		/// 
		///<param name="take">
		/// The number of rows to be taken by the query.
		///</param>
		/// 
		///<param name="page">
		/// The current page of the Grid.
		///</param>
		/// 
		///<param name="pageSize">
		/// The size of the page.
		///</param>
		/// 
		///<param name="sort">
		/// List of sorting objects, if any.
		///</param>
		/// 
		///<param name="filter">
		/// List of filtering objects, if any.
		///</param>
		/// 
		///<param name="aggregate">
		/// List of aggregate objects, if any. <seealso href="http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-aggregate"/>
		///</param>
		/// 
		///<param name="use_object_handling">
		/// Default value is false. If true, the foreign key objects are also returned in the parent after being queried.
		///</param>
		/// 
		///<param name="base_filter">
		/// List of filtering objects from control 'base_filter' to be processed by the query condition. Designed to process multiple criteria outside Kendo grid filter condition format.
		///</param>
		/// 
		[System.Web.Mvc.HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual System.Web.Mvc.ActionResult GetInvoice_row_listList( 
		int skip,
		int? take,
		int page,
		int? pageSize,
		System.Collections.Generic.List<QuabeRio.GridSort> sort = null,
		QuabeRio.GridFilter filter = null,
		System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null,
		bool use_object_handling = false,
		QuabeRio.GridFilter base_filter = null,
		bool cache_include_history = false
		) {
			// Grid data endpoint for invoice rows; the context is disposed once the JSON string
			// has been built.
			using (var db = new EntitiesB()) {
				// Allows queries on this view up to 180 seconds before the command times out.
				db.Database.CommandTimeout = 180;
				// Passes the query with paging, sort, filter, base_filter and aggregate input,
				// "id" as the key field, a column-by-column projection to the grid model, and the
				// custom and strip filter delegates.
				var value =  KendoGridHelper.GetFilteredJsonData(
				db, db.invoice_row_list.AsQueryable(), 
				skip,
				take,
				page,
				pageSize,
				"id",
				sort,
				filter,
				base_filter,
				aggregate,
				c => new telvorio.Models.invoice_row_listGridViewModel {
					 id = c.id,
					 row_id = c.row_id,
					 number_full = c.number_full,
					 invoice_type = c.invoice_type,
					 issuer = c.issuer,
					 customer = c.customer,
					 sentdate = c.sentdate,
					 article_base = c.article_base,
					 article_der = c.article_der,
					 article_group_id = c.article_group_id,
					 article_group = c.article_group,
					 name = c.name,
					 quantity = c.quantity,
					 row_price_basis_id = c.row_price_basis_id,
					 price = c.price,
					 currency = c.currency,
					 row_total = c.row_total,
					 row_total_normal = c.row_total_normal,
					 our_price_per_meter = c.our_price_per_meter,
					 packs_row = c.packs_row,
					 ppp = c.ppp,
					 meters_row = c.meters_row,
					 volume_row = c.volume_row,
					 volume2_row = c.volume2_row,
					 volume3_row = c.volume3_row,
					 height = c.height,
					 height2 = c.height2,
					 height3 = c.height3,
					 width = c.width,
					 width2 = c.width2,
					 width3 = c.width3,
					 lengths = c.lengths,
					 mark = c.mark,
					 row_vat = c.row_vat,
					 reference = c.reference,
					 cert_id = c.cert_id,
					 cert = c.cert,
					 volume = c.volume,
					 number = c.number,
					 action = c.action,
					 article_id = c.article_id,
					 invoice_type_id = c.invoice_type_id,
					 archived = c.archived,
					 due = c.due,
					 paid = c.paid,
					 customer_id = c.customer_id,
					 vat = c.vat,
					 contract_id = c.contract_id,
					 trader = c.trader,
					 contract = c.contract,
					 country = c.country,
					 account_id_to = c.account_id_to,
					 profile = c.profile,
					 profile_group_id = c.profile_group_id,
					 total = c.total,
					 treatment_paint_id = c.treatment_paint_id,
					 rate = c.rate,
					 article_length = c.article_length,
					 currency_id = c.currency_id,
					 species_id = c.species_id,
					 normal = c.normal,
					 intrastat = c.intrastat,
					 spec_date = c.spec_date,
					 intrast = c.intrast,
					 shipment_id = c.shipment_id,
					 shipment = c.shipment,
					 issuer_id = c.issuer_id,
					 packs = c.packs,
					 trader_id = c.trader_id,
					 seller = c.seller,
					 comment = c.comment,
					 price_basis_id = c.price_basis_id,},
				Invoice_row_list_GridCustomFilterDelegate,
				Invoice_row_list_GridStripFilterDelegate,
				use_object_handling
				);
				// The helper returns a ready JSON string, so it is written as raw content rather
				// than serialized again.
				return Content(value, "application/json");
			}
		}
		/// <summary>
		/// Report grid with no preset filter, sorted by number_full ascending; on desktop its add
		/// button opens a new contract form in a new window.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual System.Web.Mvc.ActionResult Invoice_shipment_reportIndex() {
			using (var db = new EntitiesB()) {
				var m = new GridViewModel(Global.Label("Invoice Shipment Report"), pageSize: 20, filterApply: false);
				m.AddLink = Global.Path + "Contract/Form/0";
				m.AddTarget = (Global.ViewModeMobile ? "_self" : "_blank");
				m.CacheEnabled = false;
				m.AddSorting(new GridSort {Field = "number_full", Dir = "asc"});
				ViewData.Model = m;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				db.Configuration.LazyLoadingEnabled = false;
				
				m.ApplyUrlOptions();
				// Renders a view from the Views/Manual folder under Global.Path and passes the
				// model explicitly.
				return View(Global.Path + "Views/Manual/Invoice_shipment_reportIndex.cshtml", m);
			}
		}
		/// <summary>
		/// Converts an already loaded set of report rows to a JSON string; AsQueryable wraps the
		/// in-memory sequence, and no paging arguments or filter delegates are passed to the
		/// helper.
		/// </summary>
		public static string GetInvoice_shipment_reportJsonList(System.Collections.Generic.IEnumerable<QuabeRio.AppData.invoice_shipment_report> itemList) {
			using (var db = new EntitiesB()) {
				var qry = itemList.AsQueryable();
				var value =  KendoGridHelper.GetFilteredJsonpData(
				db, qry, 
				"id",
				c => new telvorio.Models.invoice_shipment_reportGridViewModel {
					 id = c.id,
					 account = c.account,
					 contract = c.contract,
					 number_full = c.number_full,
					 shipment_id = c.shipment_id,
					 mark = c.mark,
					 packs = c.packs,
					 volume = c.volume,
					 total = c.total,
					 freight = c.freight,
					 insurance = c.insurance,
					 baf = c.baf,
					 inland = c.inland,
					 ret = c.ret,
					 expenses_other = c.expenses_other,
					 comm = c.comm,
					 fas = c.fas,
					 net_pay = c.net_pay,
					 contract_id = c.contract_id,},
				null,
				null);
				return value;
			}
		}
		/// <summary>
		/// Edit form for an invoice type; id 0 or an unknown id gives an empty new entity.
		/// </summary>
		public virtual System.Web.Mvc.ActionResult Invoice_typeForm(long id=0, bool copy=false, bool saved=false) {
			var m = new telvorio.Models.invoice_typeFormViewModel();
			using (var db = new EntitiesB()) {
				m.item = db.invoice_type.Find(id);
				if ((m.item == null)) {
					m.item = new invoice_type();
				}
				// The transaction type dropdown comes from the TransactionType enum values.
				m.ComboLists.Add("item.transaction_type_id", QuabeRio.EnumDecore.Get<telvorio.Enums.TransactionType>().Values);
				// A preview delegate, when set, may replace the whole model before copy mode and
				// the saved flag are applied.
				if ((Invoice_type_FormPreviewDelegate != null)) {
					m = Invoice_type_FormPreviewDelegate(m);
				}
				// Copy mode keeps the loaded values but clears the id, so the next save inserts a
				// new row; e.g. copy=true for id 7 shows record 7's fields with id 0.
				if (copy) {
					m.item.id = 0;
				}
				// Tells the view that the redirect came from a successful save.
				m.model_saved = saved;
				return View(m);
			}
		}
		// POST: /Generated/Invoice_typeSave
		[System.Web.Mvc.HttpPost]
		[System.Web.Mvc.ValidateInput(false)]
		public virtual System.Web.Mvc.ActionResult Invoice_typeSave(telvorio.Models.invoice_typeFormViewModel model, int action = 0) {
			using (var db = new EntitiesB()) {
				// The helper saves the entity, and model.item is replaced by the saved entity with
				// its database id.
				var m = Invoice_typeFormSaveHelper(db, model, Request);
				model.item = m;
				// Action codes: 22 on mobile returns to the last grid URL, 22 otherwise goes to
				// Home/Blank, 25 opens an empty form in copy mode, 23 reopens the saved record as
				// a copy, and any other value reopens it marked as saved. The mobile test must
				// come before the plain 22 test, or it would never match.
				if (Global.ViewModeMobile && action == 22) {
					return Redirect(Convert.ToString(Session["WR_LAST_GRID_URL"]));
				} else if (action == 22) {
					return RedirectToAction("Blank", "Home");
				} else if (action == 25) {
					return RedirectToAction("Invoice_typeForm", NameConst, new { id = 0, copy = true });
				}
				return RedirectToAction("Invoice_typeForm", NameConst, new { id = m.id, copy = (action == 23), saved = true });
			}
		}
		/// <summary>
		/// Finds the invoice type by the posted id, or adds a new entity when none is found, e.g.
		/// for id 0. It copies the editable fields, lets the pre-save delegate adjust or replace
		/// the entity, saves, then runs the post-save delegate. The entity is returned after
		/// saving, so a new record carries its generated id.
		/// </summary>
		public static QuabeRio.AppData.invoice_type Invoice_typeFormSaveHelper(EntitiesB db, telvorio.Models.invoice_typeFormViewModel model, System.Web.HttpRequestBase request) {
			var m = db.invoice_type.Find(model.item.id);
			if ((m == null)) {
				// Add returns the entity it tracks, so the field assignments below go to the row
				// that will be inserted.
				m = db.invoice_type.Add(new invoice_type());
			}
			m.name = model.item.name;
			m.title = model.item.title;
			m.archived = model.item.archived;
			m.transaction_type_id = model.item.transaction_type_id;
			m.invoice_prefix = model.item.invoice_prefix;
			m.invoice_suffix = model.item.invoice_suffix;
			m.default_type = model.item.default_type;
			m.no_vat = model.item.no_vat;
			m.description = model.item.description;
			m.additional = model.item.additional;
			
			// Runs before EFSave, so any changes it makes are written in the same save.
			if(telvorio.Controllers.GeneratedController.Invoice_type_FormPreSaveDelegate != null) {
				m = telvorio.Controllers.GeneratedController.Invoice_type_FormPreSaveDelegate(db, model, m);
			}
			// Writes every change tracked by this context, including the new row when one was
			// added.
			Global.EFSave(db);
			// Runs after the save with the posted model and the context, so it can read stored
			// ids.
			if(telvorio.Controllers.GeneratedController.Invoice_type_FormPostSaveDelegate != null) {
				telvorio.Controllers.GeneratedController.Invoice_type_FormPostSaveDelegate(model, db);
			}
			return m;
		}
		
		/// <summary>
		/// Grid page for invoice types, 20 rows per page, first showing rows whose archived column
		/// is "0" and sorting by name.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual System.Web.Mvc.ActionResult Invoice_typeIndex() {
			using (var db = new EntitiesB()) {
				var grid = new GridViewModel(Global.Label("Invoice Type"), pageSize: 20, filterApply: false);
				grid.AddLink = Global.Path + "Generated/invoice_typeform/0";
				grid.AddTarget = (Global.ViewModeMobile ? "_self" : "main");
				grid.Filter["archived"] = "0";
				grid.CacheEnabled = false;
				grid.AddSorting(new GridSort {Field = "name", Dir = "asc"});
				ViewData.Model = grid;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				db.Configuration.LazyLoadingEnabled = false;
				
				
				// Related dropdown data for 'transaction_type_id'
				grid.AddRelatedData("transaction_type_id", (from a in QuabeRio.EnumDecore.Get<telvorio.Enums.TransactionType>().Values.Where(m => m.archived == false)
						select new {Value = a.name, Id = a.id}).ToList());
					
				// Applies URL options after the defaults and dropdown data are in place.
				grid.ApplyUrlOptions();
				return View();
			}
		}
		/// <summary>
		/// Soft delete that sets archived to true instead of removing the row; for an unknown id
		/// nothing changes, but the save still runs, and an empty response is returned in either
		/// case.
		/// </summary>
		[System.Web.Mvc.HttpPost]
		public virtual System.Web.Mvc.ActionResult  Archive_Invoice_type(int id) {
			using (var db = new EntitiesB()) {
				invoice_type invoice_type = db.invoice_type.Find(id);
				if ((invoice_type != null)) {
					invoice_type.archived = true;
				}
				Global.EFSave(db);
			}
			return new System.Web.Mvc.EmptyResult();
		}
		///<summary>
		/// Fetches a Kendo compliant JSON content containing the collection of objects based on the specified parameters.
		///</summary>
		///
		///<param name="skip">
		/// The number of rows to be skipped by the query.
		///</param>
		/// 
		///<param name="take">
		/// The number of rows to be taken by the query.
		///</param>
		/// 
		///<param name="page">
		/// The current page of the Grid.
		///</param>
		/// 
		///<param name="pageSize">
		/// The size of the page.
		///</param>
		/// 
		///<param name="sort">
		/// List of sorting objects, if any.
		///</param>
		/// 
		///<param name="filter">
		/// List of filtering objects, if any.
		///</param>
		/// 
		///<param name="aggregate">
		/// List of aggregate objects, if any. <seealso href="http://docs.telerik.com/kendo-ui/api/javascript/data/datasource#configuration-aggregate"/>
		///</param>
		/// 
		///<param name="use_object_handling">
		/// Default value is false. If true, the foreign key objects are also returned in the parent after being queried.
		///</param>
		/// 
		///<param name="base_filter">
		/// List of filtering objects from control 'base_filter' to be processed by the query condition. Designed to process multiple criteria outside Kendo grid filter condition format.
		///</param>
		/// 
		[System.Web.Mvc.HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual System.Web.Mvc.ActionResult GetInvoice_typeList( 
		int skip,
		int? take,
		int page,
		int? pageSize,
		System.Collections.Generic.List<QuabeRio.GridSort> sort = null,
		QuabeRio.GridFilter filter = null,
		System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null,
		bool use_object_handling = false,
		QuabeRio.GridFilter base_filter = null,
		bool cache_include_history = false
		) {
			// Grid data endpoint for invoice types; same flow as the invoice row endpoint with the
			// invoice_type columns.
			using (var db = new EntitiesB()) {
				// Same 180-second command timeout as the other grid endpoint.
				db.Database.CommandTimeout = 180;
				// "id" is the key field, and the invoice type custom and strip filter delegates
				// are passed with the paging and filter input.
				var value =  KendoGridHelper.GetFilteredJsonData(
				db, db.invoice_type.AsQueryable(), 
				skip,
				take,
				page,
				pageSize,
				"id",
				sort,
				filter,
				base_filter,
				aggregate,
				c => new telvorio.Models.invoice_typeGridViewModel {
					 id = c.id,
					 name = c.name,
					 title = c.title,
					 archived = c.archived,
					 transaction_type_id = c.transaction_type_id,
					 invoice_prefix = c.invoice_prefix,
					 invoice_suffix = c.invoice_suffix,
					 default_type = c.default_type,
					 no_vat = c.no_vat,
					 description = c.description,
					 additional = c.additional,},
				Invoice_type_GridCustomFilterDelegate,
				Invoice_type_GridStripFilterDelegate,
				use_object_handling
				);
				// The JSON string from the helper is returned unchanged as application/json.
				return Content(value, "application/json");
			}
		}
		/// <summary>
		/// Edit form for a load move; an unknown or zero id gives an empty entity, and the combo
		/// lists are filled before the preview delegate runs.
		/// </summary>
		public virtual System.Web.Mvc.ActionResult Load_moveForm(long id=0, bool copy=false, bool saved=false) {
			var vm = new telvorio.Models.load_moveFormViewModel();
			using (var db = new EntitiesB()) {
				vm.item = db.load_move.Find(id  );
				if ((vm.item == null)) {
					vm.item = new load_move();
				}
				// The certification dropdown comes from the CertificationProviders enum values.
				vm.ComboLists.Add("item.cert_id", QuabeRio.EnumDecore.Get<telvorio.Enums.CertificationProviders>().Values );
				
				// The default contract query keeps contracts that are not archived plus the
				// record's current contract, so an archived contract already chosen still appears,
				// ordered by number.
				if ((Load_move_contract_idFormDelegate == null)) {
					Load_move_contract_idFormDelegate = (
					 (mdl,  dbo) => dbo.contract.Where(m => m.archived == false || m.id == mdl.item.contract_id ).OrderBy(m => m.number).ToList());
				}
				// Registers the contract list with "id" as the value field and "number" as the
				// display field.
				vm.ComboLists.Add("item.contract_id",  Load_move_contract_idFormDelegate(vm,  db) , "id", "number" , "..", false, false); 
				
				// Source locations are those not archived plus the one already stored in
				// stock_id_from, ordered by name.
				if ((Load_move_stock_id_fromFormDelegate == null)) {
					Load_move_stock_id_fromFormDelegate = (
					 (mdl,  dbo) => dbo.location.Where(m => m.archived == false || m.id == mdl.item.stock_id_from ).OrderBy(m => m.name).ToList());
				}
				vm.ComboLists.Add("item.stock_id_from",  Load_move_stock_id_fromFormDelegate(vm,  db) , "id", "name" , "..", false, false); 
				
				// Destination locations follow the same rule, keyed on stock_id_to.
				if ((Load_move_stock_id_toFormDelegate == null)) {
					Load_move_stock_id_toFormDelegate = (
					 (mdl,  dbo) => dbo.location.Where(m => m.archived == false || m.id == mdl.item.stock_id_to ).OrderBy(m => m.name).ToList());
				}
				vm.ComboLists.Add("item.stock_id_to",  Load_move_stock_id_toFormDelegate(vm,  db) , "id", "name" , "..", false, false); 
				// The measure method dropdown comes from the RoundMeasureMethod enum values.
				vm.ComboLists.Add("item.measure_method_id", QuabeRio.EnumDecore.Get<telvorio.Enums.RoundMeasureMethod>().Values );
				// Loads the file record linked by file_id_csv so the form can show the attached
				// CSV.
				vm.Files["item.file_id_csv"] = db.wr_file.Find(vm.item.file_id_csv);
				// A preview delegate, when set, may replace the model after every combo list has
				// been filled.
				if ((Load_move_FormPreviewDelegate != null)) {
					vm = Load_move_FormPreviewDelegate(vm);
				}
				// Clears the id after loading so that a save from this form creates a new load
				// move.
				if (copy) {
					vm.item.id = 0;
				}
				vm.model_saved = saved;
				return View(vm);
			}
		}
		// POST: /Generated/Load_moveSave
		[System.Web.Mvc.HttpPost]
		[System.Web.Mvc.ValidateInput(false)]
		public virtual System.Web.Mvc.ActionResult Load_moveSave(telvorio.Models.load_moveFormViewModel model, int action = 0) {
			using (var db = new EntitiesB()) {
				// Load_moveFormSaveHelper saves the posted model, and the result replaces
				// model.item before the redirect is chosen.
				var m = Load_moveFormSaveHelper(db, model, Request);
				model.item = m;
				// Same action codes as the invoice type save: 22 returns to the grid or to
				// Home/Blank, 25 opens an empty copy form, and 23 reopens the record as a copy.
				if (Global.ViewModeMobile && action == 22) {
					return Redirect(Convert.ToString(Session["WR_LAST_GRID_URL"]));
				} else if (action == 22) {
					return RedirectToAction("Blank", "Home");
				} else if (action == 25) {
					return RedirectToAction("Load_moveForm", NameConst, new { id = 0, copy = true });
				}
				return RedirectToAction("Load_moveForm", NameConst, new { id = m.id, copy = (action == 23), saved = true });
			}
		}
	}
}
