/*
 * Serves list and form pages for the vat, waybill_list, wood, wr_log and wr_printer tables. Index
 * actions build a GridViewModel with a default filter, a default sort and lookup lists for
 * foreign-key columns, then save the current URL in the session. The matching POST list actions
 * page, sort, filter and aggregate a table through KendoGridHelper and return its JSON. Form
 * actions load a record, or a blank one when the id is not found, fill its combo lists and pass it
 * through an optional preview hook. Lookup delegates get a default query only when they are null,
 * so a delegate assigned beforehand replaces that query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {

		//
		// Action GetVatList(2)
		//
		
		[HttpPost]
		[MultiTenantAccess]
		
		public virtual ActionResult GetVatList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
			
			// Each request opens its own context and disposes it at the end, after the JSON string
			// has been fully built.
			using (EntitiesB dbo = new EntitiesB())
			{
				
				// Raises the command timeout to 180 seconds, since filtered and aggregated grid
				// queries over the whole table can run longer than the default.
				dbo.Database.CommandTimeout = 180;
				
				// The helper applies the grid's skip, take, page, sort, filter, base filter and
				// aggregates to the table. It uses "id" as the key field and projects each row
				// into the grid view model, so only the listed columns are selected. The custom
				// and strip filter delegates let filters be adjusted per table.
				string result = KendoGridHelper.GetFilteredJsonData<EntitiesB, vat, telvorio.Models.vatGridViewModel>(
					dbo,
					dbo.vat.AsQueryable(),
					skip,
					take,
					page,
					pageSize,
					"id",
					sort,
					filter,
					base_filter,
					aggregate,
					p => new telvorio.Models.vatGridViewModel
					{
 id =  p.id,  name =  p.name,  tax_percent =  p.tax_percent,  external_accounting_code =  p.external_accounting_code,  archived =  p.archived,  no_turnover =  p.no_turnover,  tax_percent_value =  p.tax_percent_value 					},
					Vat_GridCustomFilterDelegate,
					Vat_GridStripFilterDelegate,
					use_object_handling
				);
				
				// The helper already returns serialized JSON, so the string is sent as-is with a
				// JSON content type rather than being serialized again.
				return Content(result, "application/json");
				
			}
			
        }
		
		
		//
		// Action Waybill_listIndex()
		//
		
		[MultiTenantAccess]
		
        public virtual ActionResult Waybill_listIndex()
		{
			
			using (EntitiesB db = new EntitiesB())
			{
				
				// On mobile the add link opens in the same window, otherwise in the frame named
				// "main". The default filter archived = "0" hides archived waybills until the user
				// changes the filter.
				GridViewModel model = new GridViewModel(Global.Label("Waybills"), 20, false)
				{
					AddLink = Global.Path + "Waybill/Form/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter =
					{
						{ "archived", "0" },
					},
					CacheEnabled = false
				};
				// Newest waybills first by sent date.
				model.AddSorting(new GridSort { Field = "sentdate", Dir = "desc" });
				
				// Lazy loading is off so that reading the lookup entities below does not trigger
				// extra queries for their navigation properties.
				db.Configuration.LazyLoadingEnabled = false;
				
// Three of the four lookups read the same account table, each through its own delegate, so each
// column's list can be replaced on its own.
if(Waybill_list_account_from_idGridDelegate == null) {
    Waybill_list_account_from_idGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
}

if(Waybill_list_account_to_idGridDelegate == null) {
    Waybill_list_account_to_idGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
}

if(Waybill_list_treatment_idGridDelegate == null) {
    Waybill_list_treatment_idGridDelegate = dbo => dbo.treatment.OrderBy(m => m.name).ToList();
}

if(Waybill_list_account_id_transporterGridDelegate == null) {
    Waybill_list_account_id_transporterGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
}

// The delegate loads the whole ordered list with ToList, then archived rows are dropped in memory
// and each row becomes a {v = name, k = id} pair. For example, three accounts with one archived
// give two pairs, still ordered by name.
model.AddRelatedData("account_from_id", Waybill_list_account_from_idGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

model.AddRelatedData("account_to_id", Waybill_list_account_to_idGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

model.AddRelatedData("treatment_id", Waybill_list_treatment_idGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

model.AddRelatedData("account_id_transporter", Waybill_list_account_id_transporterGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

				// Called after the default filter, sort and related data have been set on the
				// model.
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				
				// The index URL is kept so that WoodSave can send mobile users back to this grid
				// after a delete action.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				
				// Uses an explicit view path under Views/Manual, while WoodIndex and Wr_logIndex
				// rely on the default view for their action name.
				return View(Global.Path + "Views/Manual/Waybill_listIndex.cshtml", model);
				
			}
			
		}
		
		
		//
		// Action GetWaybill_listList(2)
		//
		
		[HttpPost]
		[MultiTenantAccess]
		
		public virtual ActionResult GetWaybill_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
			
			using (EntitiesB dbo = new EntitiesB())
			{
				
				dbo.Database.CommandTimeout = 180;
				
				string result = KendoGridHelper.GetFilteredJsonData<EntitiesB, waybill_list, telvorio.Models.waybill_listGridViewModel>(
					dbo,
					dbo.waybill_list.AsQueryable(),
					skip,
					take,
					page,
					pageSize,
					"id",
					sort,
					filter,
					base_filter,
					aggregate,
					p => new telvorio.Models.waybill_listGridViewModel
					{
 id =  p.id,  number =  p.number,  sentdate =  p.sentdate,  account_from_id =  p.account_from_id,  account_to_id =  p.account_to_id,  account_issuer =  p.account_issuer,  account_from =  p.account_from,  account_to =  p.account_to,  external_number =  p.external_number,  volume =  p.volume,  packs =  p.packs,  comment =  p.comment,  is_being_loaded =  p.is_being_loaded,  finished =  p.finished,  invoice =  p.invoice,  finger_jointed =  p.finger_jointed,  edge_glued =  p.edge_glued,  treatment_id =  p.treatment_id,  treatment =  p.treatment,  treatment_price =  p.treatment_price,  treatment_sum =  p.treatment_sum,  freight_price =  p.freight_price,  other_price =  p.other_price,  transport_price =  p.transport_price,  treatment_invoice_nr =  p.treatment_invoice_nr,  price_change =  p.price_change,  change_sum =  p.change_sum,  total_purchase =  p.total_purchase,  total_treatment_prev =  p.total_treatment_prev,  total =  p.total,  account_id_transporter =  p.account_id_transporter,  transport_invoice =  p.transport_invoice,  freight_invoice_nr =  p.freight_invoice_nr,  other_invoice_nr =  p.other_invoice_nr,  transporter_car_number =  p.transporter_car_number,  transporter_name =  p.transporter_name,  invoice_id =  p.invoice_id,  archived =  p.archived 					},
					Waybill_list_GridCustomFilterDelegate,
					Waybill_list_GridStripFilterDelegate,
					use_object_handling
				);
				
				return Content(result, "application/json");
				
			}
			
        }

		
		
		//
		// Action WoodForm(0)
		//
		
        public virtual ActionResult WoodForm(long id = 0, bool copy = false, bool saved = false)
        {
			
			// When id is 0 or not found, the form gets a blank wood. The view can then bind to it
			// without null checks, and a later save inserts a new row.
			telvorio.Models.woodFormViewModel model = new telvorio.Models.woodFormViewModel();
			
			using (EntitiesB db = new EntitiesB()) {
				
				// Vaatame, et selline mudel oleks olemas
				
				model.item = db.wood.Find(id);
				
				// .. kui ei ole, siis Null exceptioni vältimiseks loome uue kirje
				
				if (model.item == null) {
				
					model.item = new wood();
					
				}
				
				
				if(Wood_species_idFormDelegate == null) {
					// Archived species are excluded except the one the record already references,
					// so editing an older record still shows its current value in the combo.
					Wood_species_idFormDelegate = (mdl, dbo) => dbo.species.Where(m => m.archived == false || m.id == mdl.item.species_id).OrderBy(m => m.name).ToList();
				}
				
				// The "id" and "name" arguments name the value and text properties of the species
				// rows for the combo bound to item.species_id.
				model.ComboLists.Add("item.species_id", Wood_species_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				if(Wood_grade_idFormDelegate == null) {
					Wood_grade_idFormDelegate = (mdl, dbo) => dbo.grade.Where(m => m.archived == false || m.id == mdl.item.grade_id).OrderBy(m => m.name).ToList();
				}
				
				model.ComboLists.Add("item.grade_id", Wood_grade_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				
				// The preview hook may return a different model. It runs before the copy reset, so
				// a copy still gets id 0 whatever the hook returns.
				if(Wood_FormPreviewDelegate != null) {
					model = Wood_FormPreviewDelegate(model);
				}
				
				if(copy)
				{
					
					// Zeroing the id makes the next save go down the insert path in
					// WoodFormSaveHelper, because Find(0) returns null unless a row with id 0
					// exists.
					model.item.id = 0;
					
				}
				
				// The saved flag only comes back through the redirects in WoodSave, so the view
				// can show that the record was stored.
				model.model_saved = saved;
				
				return View(model);
				
			}
        }
		
		/// <summary>
		/// Request validation is switched off, so posted field values that contain markup are
		/// accepted instead of being rejected by MVC.
		/// </summary>
		[HttpPost()]
		[ValidateInput(false)]
		public virtual ActionResult WoodSave(telvorio.Models.woodFormViewModel model, int action = 0) {
			
			using (EntitiesB dbo = new EntitiesB()) {
				
				// The record is saved before the action code is checked, whatever action was
				// posted.
				wood item = WoodFormSaveHelper(dbo, model, Request);
				
				model.item = item;
				
				// Kustutamine eeldab, et peale redirectimist server enam tagasi lehe juurde ei satu,
				// muidu hakkab ta uuesti andmed salvestama ja unustab ära, et tegu kustutamisega oli
				
				if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				
				// Action codes: 22 leaves the form (to the stored grid URL on mobile, or to
				// Home/Blank), and 25 opens an empty form. Any other code reopens the saved
				// record, with copy set only for 23. For example, action 23 on record 7 redirects
				// to WoodForm with id 7 and copy true, which shows it with id 0 so the next save
				// inserts a new row.
				if (action == 22) return RedirectToAction("Blank", "Home");
				
				if (action == 25) return RedirectToAction("WoodForm", NameConst, new { id = 0, saved = true});
				
				return RedirectToAction("WoodForm", NameConst, new { id = item.id, copy = action == 23, saved = true });
				
			}
			
		}
		
		
		
		/// <summary>
		/// Finds the posted record by id or adds a new one, copies the five editable fields, passes
		/// the item to the optional pre-save hook, saves, then calls the optional post-save hook.
		/// Being static, it can be called with any context, not only from WoodSave.
		/// </summary>
		public static wood WoodFormSaveHelper(EntitiesB db, telvorio.Models.woodFormViewModel model, HttpRequestBase request) {
			
			wood item = db.wood.Find(model.item.id);
			
			if(item == null)
			{
				// Add returns the entity now tracked by the context, so the field assignments
				// below go into the insert.
				item = db.wood.Add(new wood());
			}
			
			item.species_id = model.item.species_id;
			item.grade_id = model.item.grade_id;
			item.name = model.item.name;
			item.archived = model.item.archived;
			item.intrastat = model.item.intrastat;
			
			if(Wood_FormPreSaveDelegate != null) {
				// The pre-save hook may return another entity. Whatever it returns is what this
				// method returns, and WoodSave uses its id for the redirect.
				item = Wood_FormPreSaveDelegate(db, model, item);
			}
			
			// Nothing is written to the database until this call, so the pre-save hook can still
			// change or replace the item.
			Global.EFSave(db, true, true);
			
			if(Wood_FormPostSaveDelegate != null) {
				// Runs only after the save call, so the hook sees data already written through
				// this context.
				Wood_FormPostSaveDelegate(model, db);
			}
			
			return item;
			
		}
		
		//
		// Action WoodIndex()
		//
		
		[MultiTenantAccess]
		
        public virtual ActionResult WoodIndex()
		{
			
			using (EntitiesB db = new EntitiesB())
			{
				
				// The add link opens the wood form with id 0, which gives a blank record. Archived
				// wood is hidden by default.
				GridViewModel model = new GridViewModel(Global.Label("Wood"), 20, false)
				{
					AddLink = Global.Path + "Generated/WoodForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter =
					{
						{ "archived", "0" },
					},
					CacheEnabled = false
				};
				// Default order is by name, ascending.
				model.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				
				db.Configuration.LazyLoadingEnabled = false;
				
if(Wood_species_idGridDelegate == null) {
    Wood_species_idGridDelegate = dbo => dbo.species.OrderBy(m => m.name).ToList();
}

if(Wood_grade_idGridDelegate == null) {
    Wood_grade_idGridDelegate = dbo => dbo.grade.OrderBy(m => m.name).ToList();
}

// Same pattern as the waybill lookups: full list from the delegate, archived rows removed in
// memory, then {v, k} pairs.
model.AddRelatedData("species_id", Wood_species_idGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

model.AddRelatedData("grade_id", Wood_grade_idGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

				// No path is given, so MVC resolves the view by the action name WoodIndex.
				return View();
				
			}
			
		}
		
		
		//
		// Action Archive_Wood(1)
		//
		
		[HttpPost]
		
		public virtual ActionResult Archive_Wood(int id)
        {
			using (EntitiesB db = new EntitiesB())
			{
				
				// An unknown id leaves nothing changed, but the save below still runs and the
				// response is still empty.
				wood item = db.wood.Find(id);
				if(item != null)
					item.archived = true;
				
				Global.EFSave(db, true, true);
				
				// The client receives an empty body, so the caller has to refresh the grid itself.
				return new EmptyResult();
			}
        }

		//
		// Action GetWoodList(2)
		//
		
		[HttpPost]
		[MultiTenantAccess]
		
		public virtual ActionResult GetWoodList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
			
			using (EntitiesB dbo = new EntitiesB())
			{
				
				dbo.Database.CommandTimeout = 180;
				
				// Same paging and filtering path as GetVatList, projected to the six wood grid
				// columns.
				string result = KendoGridHelper.GetFilteredJsonData<EntitiesB, wood, telvorio.Models.woodGridViewModel>(
					dbo,
					dbo.wood.AsQueryable(),
					skip,
					take,
					page,
					pageSize,
					"id",
					sort,
					filter,
					base_filter,
					aggregate,
					p => new telvorio.Models.woodGridViewModel
					{
 id =  p.id,  species_id =  p.species_id,  grade_id =  p.grade_id,  name =  p.name,  archived =  p.archived,  intrastat =  p.intrastat 					},
					Wood_GridCustomFilterDelegate,
					Wood_GridStripFilterDelegate,
					use_object_handling
				);
				
				return Content(result, "application/json");
				
			}
			
        }


		
		//
		// Action Wr_logForm(0)
		//
		
        public virtual ActionResult Wr_logForm(long id = 0, bool copy = false, bool saved = false)
        {
			
			telvorio.Models.wr_logFormViewModel model = new telvorio.Models.wr_logFormViewModel();
			
			using (EntitiesB db = new EntitiesB()) {
				
				// Vaatame, et selline mudel oleks olemas
				
				model.item = db.wr_log.Find(id);
				
				// .. kui ei ole, siis Null exceptioni vältimiseks loome uue kirje
				
				if (model.item == null) {
				
					model.item = new wr_log();
					
				}
				
				
				if(Wr_log_user_idFormDelegate == null) {
					// ToList runs the query first, so the projection to {k = id, v = name_system}
					// happens in memory and name_system does not have to be translatable to SQL.
					Wr_log_user_idFormDelegate = (mdl, dbo) => dbo.wr_user.Where(m => m.archived == false || m.id == mdl.item.user_id).OrderBy(m => m.name).ToList().Select(u => new { k = u.id, v = u.name_system });
				}
				
				model.ComboLists.Add("item.user_id", Wr_log_user_idFormDelegate(model, db), "id", "name", "..", false, false);
				
				
				if(Wr_log_FormPreviewDelegate != null) {
					model = Wr_log_FormPreviewDelegate(model);
				}
				
				if(copy)
				{
					
					model.item.id = 0;
					
				}
				
				model.model_saved = saved;
				
				return View(model);
				
			}
        }

		
		//
		// Action Wr_logIndex()
		//
		
		[MultiTenantAccess]
		
        public virtual ActionResult Wr_logIndex()
		{
			
			using (EntitiesB db = new EntitiesB())
			{
				
				// Unlike the other grids there is no default archived filter. The add link falls
				// back to an empty string when Global.Path is null, and the target is "_self" in
				// both view modes.
				GridViewModel model = new GridViewModel(Global.Label("Wr Log"), 20, false)
				{
					AddLink = Global.Path ?? "",
					AddTarget = Global.ViewModeMobile ? "_self" : "_self",
					CacheEnabled = false
				};
				// Most recent log entries first by timestamp.
				model.AddSorting(new GridSort { Field = "dttm", Dir = "desc" });
				
				db.Configuration.LazyLoadingEnabled = false;
				
if(Wr_log_user_idGridDelegate == null) {
    Wr_log_user_idGridDelegate = dbo => dbo.wr_user.OrderBy(m => m.name).ToList();
}

// The grid shows users by name, while the log form's combo is built from name_system.
model.AddRelatedData("user_id", Wr_log_user_idGridDelegate(db).Where(m => !m.archived).Select(a => new {v = a.name, k = a.id}).ToList());

				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

				return View();
				
			}
			
		}
		
		
		//
		// Action GetWr_logList(2)
		//
		
		[HttpPost]
		[MultiTenantAccess]
		
		public virtual ActionResult GetWr_logList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
			
			using (EntitiesB dbo = new EntitiesB())
			{
				
				dbo.Database.CommandTimeout = 180;
				
				// Same helper call as the other list actions, projected to the six log columns.
				string result = KendoGridHelper.GetFilteredJsonData<EntitiesB, wr_log, telvorio.Models.wr_logGridViewModel>(
					dbo,
					dbo.wr_log.AsQueryable(),
					skip,
					take,
					page,
					pageSize,
					"id",
					sort,
					filter,
					base_filter,
					aggregate,
					p => new telvorio.Models.wr_logGridViewModel
					{
 id =  p.id,  dttm =  p.dttm,  user_id =  p.user_id,  ip =  p.ip,  url =  p.url,  message =  p.message 					},
					Wr_log_GridCustomFilterDelegate,
					Wr_log_GridStripFilterDelegate,
					use_object_handling
				);
				
				return Content(result, "application/json");
				
			}
			
        }

		
		
		//
		// Action Wr_printerForm(0)
		//
		
        public virtual ActionResult Wr_printerForm(long id = 0, bool copy = false, bool saved = false)
        {
			
			// Printer records have no foreign-key combos, so the form only loads the record and
			// then applies the hook, the copy reset and the saved flag.
			telvorio.Models.wr_printerFormViewModel model = new telvorio.Models.wr_printerFormViewModel();
			
			using (EntitiesB dbo = new EntitiesB()) {
				
				// Vaatame, et selline mudel oleks olemas
				
				model.item = dbo.wr_printer.Find(id);
				
				// .. kui ei ole, siis Null exceptioni vältimiseks loome uue kirje
				
				if (model.item == null) {
				
					model.item = new wr_printer();
					
				}
				
				
				if(Wr_printer_FormPreviewDelegate != null) {
					model = Wr_printer_FormPreviewDelegate(model);
				}
				
				if(copy)
				{
					
					// As in the other forms, id 0 makes a later save create a new printer instead
					// of updating this one.
					model.item.id = 0;
					
				}
				
				model.model_saved = saved;
				
				return View(model);
				
			}
        }

    }
}
