/*
 * Serves list grids, JSON data endpoints and soft-delete actions for profile groups, purchase
 * invoices, round grades and round load lists, plus a form and save pair for round grades. Each
 * Index action builds a GridViewModel with a title, an add link, a default sort and, for all but
 * round load lists, an initial archived=0 filter. It attaches key/name lookup lists for
 * foreign-key columns and stores its own URL in session. The matching POST list action hands an
 * Entity Framework query and a row projection to KendoGridHelper.GetFilteredJsonData and returns
 * the resulting JSON string. Delegate members supply lookup queries, filters and form hooks; the
 * mobile save redirect depends on a grid Index having run first in the same session.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Enums;
using Newtonsoft.Json;

namespace telvorio.Controllers
{	
	public partial class GeneratedController : Controller
	{
		[MultiTenantAccess]
		public virtual ActionResult Profile_groupIndex()
		{
			// The context is disposed when this block ends, so every lookup list is materialized
			// with ToList before the view renders.
			using (var db = new EntitiesB())
			{
				// AddLink opens the form with id 0, which the form actions treat as a new record.
				// On mobile the form opens in the same window; otherwise it targets the frame
				// named "main".
				var model = new GridViewModel(Global.Label("Profile Group"),20,false)
				{		AddLink = Global.Path + @"Generated/Profile_groupForm/0",
						AddTarget = Global.ViewModeMobile ? "_self" : "main",
						Filter = {{"archived","0"}},
						CacheEnabled = false
				};
				model.AddSorting(new GridSort(){Field="name",Dir="asc"});
				// With lazy loading off, touching navigation properties on the loaded lookup
				// entities does not trigger extra queries.
				db.Configuration.LazyLoadingEnabled=false;
				// The default query is assigned only when the delegate is still null, so a query
				// set earlier is kept and reused on later calls.
				if (Profile_group_head_idGridDelegate == null)
					Profile_group_head_idGridDelegate = delegate(EntitiesB dbo) { return (from m in dbo.profile_group orderby m.name select m).ToList(); };
				// The delegate returns every profile group, and archived rows are dropped in
				// memory afterwards. Each remaining row becomes a {value = name, key = id} pair
				// that the head_id column uses to show names instead of ids.
				model.AddRelatedData("head_id", Profile_group_head_idGridDelegate(db).Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				// Formula options come from the ProfileFormula enum through EnumDecore rather than
				// from the database, but they are reduced to the same key/value shape.
				model.AddRelatedData("profile_formula_id", EnumDecore.Get<ProfileFormula>().Values.Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				// Save actions in mobile mode redirect to this stored URL, so the grid must be
				// opened before a form is saved.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Soft delete that only sets archived. An unknown id changes nothing, but EFSave still
		/// runs and the response is still an empty result.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Profile_group(int id)
		{
			using (EntitiesB db = new EntitiesB())
			{
				var item = db.profile_group.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		/// <summary>
		/// Kendo grid data endpoint: paging, sort, filter and aggregate values arrive from the grid
		/// request and are applied by KendoGridHelper together with base_filter.
		/// </summary>
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetProfile_groupList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				// The command timeout is given in seconds, so a slow filtered query may run for up
				// to three minutes before failing.
				db.Database.CommandTimeout = 180;
				
				var source = db.profile_group.AsQueryable();
				// "id" is passed as the key field name, and the delegate copies each entity into
				// the grid view model. The custom and strip filter delegates are passed through
				// for the helper to apply.
				var model = KendoGridHelper.GetFilteredJsonData<EntitiesB, profile_group, profile_groupGridViewModel>(db, source, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, delegate(QuabeRio.AppData.profile_group p) { return new profile_groupGridViewModel() 
				{
				id = p.id,
				name = p.name,
				title = p.title,
				head_id = p.head_id,
				article_part = p.article_part,
				article_spec = p.article_spec,
				archived = p.archived,
				profile_formula_id = p.profile_formula_id
				}; },
				Profile_group_GridCustomFilterDelegate, Profile_group_GridStripFilterDelegate, use_object_handling);
				// The model is already a JSON string, so Content returns it unchanged with a JSON
				// content type.
				return Content(model, "application/json");
			}
		}
		[MultiTenantAccess]
		public virtual ActionResult Purchase_invoice_listIndex()
		{
			using (var db = new EntitiesB())
			{
				// Unlike the other grids, the add link points to PurchaseInvoiceForm on the
				// InboundWaybill controller.
				var model = new GridViewModel(Global.Label("Purchase Invoices"),20,false)
				{		AddLink = Global.Path + @"InboundWaybill/PurchaseInvoiceForm/0",
						AddTarget = Global.ViewModeMobile ? "_self" : "main",
						Filter = {{"archived","0"}},
						CacheEnabled = false
				};
				model.AddSorting(new GridSort(){Field="number",Dir="asc"});
				db.Configuration.LazyLoadingEnabled=false;
				if (Purchase_invoice_list_currency_idGridDelegate == null)
					Purchase_invoice_list_currency_idGridDelegate = delegate(EntitiesB dbo) { return (from m in dbo.currency orderby m.name select m).ToList(); };
				// Expense categories are user enum values whose enum_id equals 60, ordered by
				// name.
				if (Purchase_invoice_list_expenses_category_idGridDelegate == null)
					Purchase_invoice_list_expenses_category_idGridDelegate = delegate(EntitiesB dbo) { return (from m in dbo.wr_enum_value_user where m.enum_id == 60 orderby m.name select m).ToList(); };
				if (Purchase_invoice_list_representor_idGridDelegate == null)
					Purchase_invoice_list_representor_idGridDelegate = delegate(EntitiesB dbo) { return (from m in dbo.wr_user orderby m.name select m).ToList(); };
				if (Purchase_invoice_list_supplier_country_idGridDelegate == null)
					Purchase_invoice_list_supplier_country_idGridDelegate = delegate(EntitiesB dbo) { return (from m in dbo.country orderby m.name select m).ToList(); };
				// All four lookups follow the same pattern: the query is set once if missing,
				// archived rows are removed in memory, and the result is reduced to name/id pairs
				// keyed by column name.
				model.AddRelatedData("currency_id", Purchase_invoice_list_currency_idGridDelegate(db).Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.AddRelatedData("expenses_category_id", Purchase_invoice_list_expenses_category_idGridDelegate(db).Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.AddRelatedData("representor_id", Purchase_invoice_list_representor_idGridDelegate(db).Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.AddRelatedData("supplier_country_id", Purchase_invoice_list_supplier_country_idGridDelegate(db).Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		[HttpPost]
		public virtual ActionResult Archive_Purchase_invoice_list(int id)
		{
			using (EntitiesB db = new EntitiesB())
			{
				// Same soft-delete behaviour as the profile group archive: a missing row is
				// ignored and a save is still attempted.
				var item = db.purchase_invoice_list.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetPurchase_invoice_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				// Same three-minute query timeout as the other list endpoints.
				db.Database.CommandTimeout = 180;
				
				var source = db.purchase_invoice_list.AsQueryable();
				// The projection copies 26 invoice columns, including payment and VAT totals, into
				// the grid model; only these fields reach the client.
				var model = KendoGridHelper.GetFilteredJsonData<EntitiesB, purchase_invoice_list, purchase_invoice_listGridViewModel>(db, source, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, delegate(QuabeRio.AppData.purchase_invoice_list p) { return new purchase_invoice_listGridViewModel() 
				{
				id = p.id,
				number = p.number,
				number_our_full = p.number_our_full,
				sentdate = p.sentdate,
				due = p.due,
				account = p.account,
				supplier_country_id = p.supplier_country_id,
				volume_value = p.volume_value,
				total_value = p.total_value,
				total = p.total,
				currency_id = p.currency_id,
				rate = p.rate,
				paid = p.paid,
				topay = p.topay,
				ispaid = p.ispaid,
				discrepancy = p.discrepancy,
				value_off = p.value_off,
				rounding_correction = p.rounding_correction,
				total_value_vat_corrected = p.total_value_vat_corrected,
				locked = p.locked,
				external_number = p.external_number,
				external_date = p.external_date,
				representor_id = p.representor_id,
				archived = p.archived,
				expenses_category_id = p.expenses_category_id,
				comment = p.comment
				}; },
				Purchase_invoice_list_GridCustomFilterDelegate, Purchase_invoice_list_GridStripFilterDelegate, use_object_handling);
				return Content(model, "application/json");
			}
		}
		/// <summary>
		/// Loads the round grade by id, or creates an empty one when the id is 0 or not found. The
		/// optional preview delegate may replace the whole model.
		/// </summary>
		public virtual ActionResult Round_gradeForm(long id=0, bool copy=false, bool saved=false)
		{
			round_gradeFormViewModel model = new round_gradeFormViewModel();
			using (EntitiesB db = new EntitiesB())
			{
				model.item = db.round_grade.Find(id);
				if (model.item == null) model.item = new round_grade();
				
				if (Round_grade_FormPreviewDelegate != null) model = Round_grade_FormPreviewDelegate(model);
				
				// Resetting the id turns the form into a duplicate. For example, copying id 7
				// shows id 0, so Round_gradeFormSaveHelper's Find(0) returns null and a new row is
				// inserted.
				if (copy)
				{
					model.item.id = 0;
				}
				model.model_saved = saved;
				
				return View(model);
			}
		}
		/// <summary>
		/// ValidateInput(false) lets markup in posted fields pass request validation. The action
		/// value selects which FormButtonValue button was pressed.
		/// </summary>
		[ValidateInput(false), HttpPost]
		public virtual ActionResult Round_gradeSave(round_gradeFormViewModel model, int action = 0)
		{
			
			using (EntitiesB db = new EntitiesB())
			{
				// The save logic is static and separate from the action, so it takes the context
				// and request as arguments.
				round_grade item = Round_gradeFormSaveHelper(db, model, Request);
				
				model.item = item;			
				// On mobile, SaveAndClose returns to the grid URL stored by an Index action.
				if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
					return Redirect((string)Session["WR_LAST_GRID_URL"]);
				// On desktop, SaveAndClose shows Home/Blank, and SaveAndNew opens an empty form
				// with the saved flag set.
				if (action == (int)FormButtonValue.SaveAndClose) return RedirectToAction("Blank", "Home");			if (action == (int)FormButtonValue.SaveAndNew) return RedirectToAction("Round_gradeForm", NameConst, new { id = 0, saved = true});
				// Any other button reloads the saved record. The Copy button adds copy=true, so
				// the reloaded form shows a duplicate with id 0.
				return RedirectToAction("Round_gradeForm", NameConst, new { id = item.id, copy = action == (int)FormButtonValue.Copy, saved = true});
			}
		}
		/// <summary>
		/// Finds the row by the posted id, or adds a new one, and copies only name and archived
		/// from the posted model.
		/// </summary>
		public static round_grade Round_gradeFormSaveHelper(EntitiesB db, round_gradeFormViewModel model, HttpRequestBase request)
		{
			round_grade item = db.round_grade.Find(model.item.id);
			if (item == null) item = db.round_grade.Add(new round_grade());
			
					item.name   = model.item.name;
					item.archived   = model.item.archived;
			
			// The pre-save hook runs before EFSave and may return a different entity. The
			// post-save hook runs after the save, receives the model and context, and its result
			// is not used.
			if (Round_grade_FormPreSaveDelegate != null) item = Round_grade_FormPreSaveDelegate(db, model, item);
			
			Global.EFSave(db);
			
			if (Round_grade_FormPostSaveDelegate != null) Round_grade_FormPostSaveDelegate(model, db);
			
			// The caller redirects using item.id, so for a newly added row it relies on the key
			// set during the save.
			return item;
		}			[MultiTenantAccess]
		public virtual ActionResult Round_gradeIndex()
		{
			// The round grade grid has no foreign-key columns, so it needs no lookup lists, only
			// the title, the archived=0 filter and sorting by name.
			using (var db = new EntitiesB())
			{
				var model = new GridViewModel(Global.Label("Round Grade"),20,false)
				{		AddLink = Global.Path + @"Generated/Round_GradeForm/0",
						AddTarget = Global.ViewModeMobile ? "_self" : "main",
						Filter = {{"archived","0"}},
						CacheEnabled = false
				};
				model.AddSorting(new GridSort(){Field="name",Dir="asc"});
				db.Configuration.LazyLoadingEnabled=false;
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		[HttpPost]
		public virtual ActionResult Archive_Round_grade(int id)
		{
			using (EntitiesB db = new EntitiesB())
			{
				var item = db.round_grade.Find(id);
				if (item != null)
				{
					item.archived = true;
				}
				Global.EFSave(db);
				return new EmptyResult();
			}
		}
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetRound_gradeList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				db.Database.CommandTimeout = 180;
				
				var source = db.round_grade.AsQueryable();
				// The projection keeps only id, name and archived.
				var model = KendoGridHelper.GetFilteredJsonData<EntitiesB, round_grade, round_gradeGridViewModel>(db, source, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, delegate(QuabeRio.AppData.round_grade p) { return new round_gradeGridViewModel() 
				{
				id = p.id,
				name = p.name,
				archived = p.archived
				}; },
				Round_grade_GridCustomFilterDelegate, Round_grade_GridStripFilterDelegate, use_object_handling);
				return Content(model, "application/json");
			}
		}
		[MultiTenantAccess]
		public virtual ActionResult Round_load_listIndex()
		{
			using (var db = new EntitiesB())
			{
				// No initial archived filter is set, so archived load lists appear by default. The
				// add link opens stock/round_link/0.
				var model = new GridViewModel(Global.Label("Round Load List"),20,false)
				{		AddLink = Global.Path + @"stock/round_link/0",
						AddTarget = Global.ViewModeMobile ? "_self" : "main",
						
						CacheEnabled = false
				};
				model.AddSorting(new GridSort(){Field="number_full",Dir="asc"});
				db.Configuration.LazyLoadingEnabled=false;
				// Species names come from the database through a delegate that is set once, like
				// the other lookup queries.
				if (Round_load_list_species_idGridDelegate == null)
					Round_load_list_species_idGridDelegate = delegate(EntitiesB dbo) { return (from m in dbo.species orderby m.name select m).ToList(); };
				model.AddRelatedData("species_id", Round_load_list_species_idGridDelegate(db).Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				// Certification providers and goods record types come from enums, filtered by
				// archived and reduced to key/name pairs.
				model.AddRelatedData("cert_id", EnumDecore.Get<CertificationProviders>().Values.Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.AddRelatedData("type_id", EnumDecore.Get<GoodsRecordType>().Values.Where(m => !m.archived).Select(a => new { value = a.name, key = a.id }).ToList());
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// The view is rendered from an explicit path under Views/Manual instead of the
				// default view for this action.
				return View(Global.Path + @"Views/Manual/Round_load_listIndex.cshtml", model);
			}
		}
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetRound_load_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				db.Database.CommandTimeout = 180;
				
				var source = db.round_load_list.AsQueryable();
				// Each round load row is projected into 34 grid fields, such as dates,
				// measurements, certification data and location and article ids.
				var model = KendoGridHelper.GetFilteredJsonData<EntitiesB, round_load_list, round_load_listGridViewModel>(db, source, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, delegate(QuabeRio.AppData.round_load_list p) { return new round_load_listGridViewModel() 
				{
				id = p.id,
				number_full = p.number_full,
				doc_info = p.doc_info,
				type_id = p.type_id,
				arrival_date = p.arrival_date,
				stock_date = p.stock_date,
				measured = p.measured,
				species_id = p.species_id,
				vep_open = p.vep_open,
				account_from = p.account_from,
				account_to = p.account_to,
				yard = p.yard,
				quantity = p.quantity,
				instrument_number = p.instrument_number,
				invoice = p.invoice,
				fsc = p.fsc,
				cert_id = p.cert_id,
				order_number = p.order_number,
				contract_no = p.contract_no,
				last_upload = p.last_upload,
				total = p.total,
				price = p.price,
				name = p.name,
				quantity_estimate = p.quantity_estimate,
				sentdate = p.sentdate,
				measured_time = p.measured_time,
				length = p.length,
				pefc_percent = p.pefc_percent,
				direction = p.direction,
				cadastre_code = p.cadastre_code,
				forest_notice = p.forest_notice,
				waiting_action = p.waiting_action,
				location_id = p.location_id,
				article_id = p.article_id
				}; },
				Round_load_list_GridCustomFilterDelegate, Round_load_list_GridStripFilterDelegate, use_object_handling);
				return Content(model, "application/json");
			}
		}
	}
}
