/*
 * Provides form, save, archive and grid-listing endpoints for discount codes, email channels and
 * external connections. Form actions load a row by id or start a blank entity. Save actions post
 * the edited view model to a static save helper, which copies fields onto a tracked or newly added
 * entity and saves through Global.EFSave. Index actions build the grid page, and the Get...List
 * actions return its filtered rows as JSON. Optional delegates, each checked for null where used,
 * let other code alter previews, entities around saving, grid filters and lookup lists. Index
 * stores its URL in session so that a mobile save-and-exit can return to the grid.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;

using telvorio.Models;
using telvorio.Enums;

using QuabeRio; 
using static QuabeRio.Base;
using QuabeRio.AppData;
using T4MVCExtensions;


using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Routing;
using System.Data.SqlClient;
using System.Configuration;

using System.Resources;
using CsvHelper;
using CsvHelper.Configuration;

using Telerik.Reporting;
using Telerik.Reporting.Processing;

using WinSCP;
using Fortnox.SDK;
using Fortnox.SDK.Entities;
using Task = System.Threading.Tasks.Task;


namespace telvorio.Controllers {
	public partial class GeneratedController : Controller {

		/// <summary>
		/// Upserts a discount code. Find returns the tracked row for model.item.id, or null when no
		/// row has that key, such as id 0 from a new or copied form. In that case a new entity is
		/// added to the context, so the save inserts it. Only the listed properties are copied, so
		/// any other column keeps its stored value.
		/// </summary>
		public static discount_code Discount_codeFormSaveHelper(EntitiesB db, discount_codeFormViewModel model, HttpRequestBase request) {
			discount_code entity = db.discount_code.Find(model.item.id);
			if (entity == null) {
				entity = db.discount_code.Add(new discount_code());
			}
			entity.code = model.item.code;
			entity.name = model.item.name;
			entity.archived = model.item.archived;
			entity.profile_id = model.item.profile_id;
			entity.paint_id = model.item.paint_id;
			entity.species_id = model.item.species_id;
			entity.mdf_inclusion_id = model.item.mdf_inclusion_id;

			// Runs after the fields are copied and before saving. The delegate's return value
			// replaces entity, so whatever it returns is what this helper hands back to the
			// caller.
			if (Discount_code_FormPreSaveDelegate != null) entity = Discount_code_FormPreSaveDelegate(db, model, entity);

			Global.EFSave(db, true, true);

			// Receives the model and the context but not the entity, and runs only after EFSave
			// returns.
			if (Discount_code_FormPostSaveDelegate != null) Discount_code_FormPostSaveDelegate(model, db);

			return entity;
		}

        [MultiTenantAccess]
		public virtual ActionResult Discount_codeIndex() {
			using (var db = new EntitiesB()) {
				// The grid starts with an archived filter of "0", and its add link opens the form
				// with id 0.
				var grid = new GridViewModel(Global.Label("Discount Code"), 20) {
					AddLink = Global.Path + "Generated/Discount_codeForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { {"archived", "0"},  },
					CacheEnabled = false,
				};

				grid.AddSorting(new GridSort() { Field = "name", Dir = "asc" });
				db.Configuration.LazyLoadingEnabled = false;
				// A default lookup query is assigned only while the delegate is still null, so a
				// replacement set elsewhere takes precedence. Each default loads every row of its
				// table, ordered by name.
				if (Discount_code_profile_idGridDelegate == null) Discount_code_profile_idGridDelegate = (dbo) => dbo.profile_group.OrderBy(m => m.name).ToList();
				if (Discount_code_paint_idGridDelegate == null) Discount_code_paint_idGridDelegate = (dbo) => dbo.treatment_paint.OrderBy(m => m.name).ToList();
				if (Discount_code_species_idGridDelegate == null) Discount_code_species_idGridDelegate = (dbo) => dbo.species.OrderBy(m => m.name).ToList();
				// Archived lookup rows are removed here in memory, after the delegate's ToList has
				// run. The remaining rows become Text/Value pairs keyed by the grid column they
				// label.
				grid.AddRelatedData("profile_id", Discount_code_profile_idGridDelegate(db).Where(m => !(m.archived)).Select(a => new { Text = a.name, Value = a.id }).ToList());
				grid.AddRelatedData("paint_id", Discount_code_paint_idGridDelegate(db).Where(m => !(m.archived)).Select(a => new { Text = a.name, Value = a.id }).ToList());
				grid.AddRelatedData("species_id", Discount_code_species_idGridDelegate(db).Where(m => !(m.archived)).Select(a => new { Text = a.name, Value = a.id }).ToList());
				// The yes/no column takes its options from the YesNo enum values rather than a
				// table, but filters out archived entries in the same way.
				grid.AddRelatedData("mdf_inclusion_id", EnumDecore.Get<YesNo>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.name, Value = a.id }).ToList());

				grid.ApplyUrlOptions();

				ViewData.Model = grid;
				// Remembers this grid's URL so that a mobile save-and-exit can redirect back to
				// it.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}

		/// <summary>
		/// Archives the row instead of deleting it. An unknown id changes nothing, yet EFSave is
		/// still called and the same empty response is returned, so the caller cannot tell the two
		/// cases apart.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Discount_code(int id) {
			using (EntitiesB db = new EntitiesB()) {
				discount_code entity = db.discount_code.Find(id);
				if (entity != null) {
					entity.archived = true;
				}
				Global.EFSave(db, true, true);
				return new EmptyResult();
			}
		}

		[HttpPost, MultiTenantAccess]
		public virtual ActionResult GetDiscount_codeList(int skip, int? take, int page, int? pageSize,
			List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null,
			bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false) {
			using (EntitiesB db = new EntitiesB()) {
				// Gives grid queries up to 180 seconds before the database command times out.
				db.Database.CommandTimeout = 180;
				var q = db.discount_code.AsQueryable();
				// The unexecuted queryable is passed to KendoGridHelper together with the paging,
				// sort, filter and aggregate arguments and a projection into the grid view model.
				// The custom and strip filter delegates are passed even when they are null.
				var result = KendoGridHelper.GetFilteredJsonData(db, q, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
					p => new discount_codeGridViewModel {
						 
						id = p.id,
						code = p.code,
						name = p.name,
						archived = p.archived,
						profile_id = p.profile_id,
						paint_id = p.paint_id,
						species_id = p.species_id,
						mdf_inclusion_id = p.mdf_inclusion_id
					}, Discount_code_GridCustomFilterDelegate, Discount_code_GridStripFilterDelegate, use_object_handling);
				// The helper's string result is returned unchanged as JSON content.
				return Content(result, "application/json");
			}
		}

		/// <summary>
		/// Loads the email channel by id. When no row matches, it falls back to a new unsaved
		/// entity, so id 0 opens an empty form.
		/// </summary>
		public virtual ActionResult Email_channelForm(long id = 0, bool copy = false, bool saved = false) {
			email_channelFormViewModel model = new email_channelFormViewModel();
			using (EntitiesB db = new EntitiesB()) {
				model.item = db.email_channel.Find(id);
				if (model.item == null) {
					model.item = new email_channel();
				}
				// The preview delegate may replace the whole model, and it runs before the copy
				// handling below.
				if (Email_channel_FormPreviewDelegate != null) model = Email_channel_FormPreviewDelegate(model);
				// Clearing the id makes the form post id 0. The save helper's Find then misses and
				// adds a new entity holding the copied values, while the original row stays
				// unchanged.
				if (copy) {
					model.item.id = 0;
				}
				// This is true when the form is reached through the Save redirects, which all pass
				// saved = true.
				model.model_saved = saved;
			
				return View(model);
			}
		}

		[HttpPost, ValidateInput(false)]
		public virtual ActionResult Email_channelSave(email_channelFormViewModel model, int action = 0) {// 22 = save & exit, 23 = save & copy, 25 = save & new
			using (EntitiesB db = new EntitiesB()) {
				// The entity returned by the helper replaces model.item. The redirects below use
				// its id.
				var item = Email_channelFormSaveHelper(db, model, Request);
				model.item = item;

				// On mobile, save-and-exit returns to the grid URL stored in session by the Index
				// action; on desktop it shows Home/Blank. Any other action value, including the
				// default 0, reopens the saved record, and 23 reopens it as a copy.
				if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == 22) return RedirectToAction("Blank", "Home");
				if (action == 25) return RedirectToAction("Email_channelForm", NameConst, new { id = 0, saved = true });
				return RedirectToAction("Email_channelForm", NameConst, new { id = item.id, copy = (action == 23), saved = true });
			}
		}

		/// <summary>
		/// Performs the same upsert as the discount code helper, but copies only name, email and
		/// archived.
		/// </summary>
		public static email_channel Email_channelFormSaveHelper(EntitiesB db, email_channelFormViewModel model, HttpRequestBase request) {
			email_channel entity = db.email_channel.Find(model.item.id);
			if (entity == null) {
				entity = db.email_channel.Add(new email_channel());
			}
			entity.name = model.item.name;
			entity.email = model.item.email;
			entity.archived = model.item.archived;

			if (Email_channel_FormPreSaveDelegate != null) entity = Email_channel_FormPreSaveDelegate(db, model, entity);

			Global.EFSave(db, true, true);

			if (Email_channel_FormPostSaveDelegate != null) Email_channel_FormPostSaveDelegate(model, db);

			return entity;
		}

        [MultiTenantAccess]
		public virtual ActionResult Email_channelIndex() {
			using (var db = new EntitiesB()) {
				var grid = new GridViewModel(Global.Label("Email Channel"), 20) {
					AddLink = Global.Path + "Generated/email_channelform/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { {"archived", "0"},  },
					CacheEnabled = false,
				};

				// This type has no foreign keys, so its grid gets only the default name sorting
				// and no related lookup data.
				grid.AddSorting(new GridSort() { Field = "name", Dir = "asc" });
				db.Configuration.LazyLoadingEnabled = false;
				
				grid.ApplyUrlOptions();

				ViewData.Model = grid;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}

		[HttpPost]
		public virtual ActionResult Archive_Email_channel(int id) {
			using (EntitiesB db = new EntitiesB()) {
				email_channel entity = db.email_channel.Find(id);
				if (entity != null) {
					entity.archived = true;
				}
				Global.EFSave(db, true, true);
				return new EmptyResult();
			}
		}

		[HttpPost, MultiTenantAccess]
		public virtual ActionResult GetEmail_channelList(int skip, int? take, int page, int? pageSize,
			List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null,
			bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false) {
			using (EntitiesB db = new EntitiesB()) {
				db.Database.CommandTimeout = 180;
				var q = db.email_channel.AsQueryable();
				var result = KendoGridHelper.GetFilteredJsonData(db, q, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
					p => new email_channelGridViewModel {
						 
						id = p.id,
						name = p.name,
						email = p.email,
						archived = p.archived
					}, Email_channel_GridCustomFilterDelegate, Email_channel_GridStripFilterDelegate, use_object_handling);
				return Content(result, "application/json");
			}
		}

		public virtual ActionResult External_connectionForm(long id = 0, bool copy = false, bool saved = false) {
			external_connectionFormViewModel model = new external_connectionFormViewModel();
			using (EntitiesB db = new EntitiesB()) {
				model.item = db.external_connection.Find(id);
				if (model.item == null) {
					model.item = new external_connection();
				}
				// Excludes archived accounts except the one already linked to this record. A
				// connection whose account was archived later therefore still shows its current
				// account.
				if (External_connection_account_idFormDelegate == null) {
					External_connection_account_idFormDelegate = (mdl, dbo) => dbo.account.Where(m => !(m.archived) || m.id == mdl.item.account_id).OrderBy(m => m.name).ToList();
				}
				
				model.ComboLists.Add("item.account_id", External_connection_account_idFormDelegate(model, db), "id", "name", "..", false, false);
				// All seven size fields offer the same ImportSizeSelection values.
				model.ComboLists.Add("item.contract_size1", EnumDecore.Get<ImportSizeSelection>().Values);
				model.ComboLists.Add("item.contract_size2", EnumDecore.Get<ImportSizeSelection>().Values);
				model.ComboLists.Add("item.contract_size3", EnumDecore.Get<ImportSizeSelection>().Values);
				model.ComboLists.Add("item.pack_size_purchase_c", EnumDecore.Get<ImportSizeSelection>().Values);
				model.ComboLists.Add("item.pack_size_sales_c", EnumDecore.Get<ImportSizeSelection>().Values);
				model.ComboLists.Add("item.pack_size_purchase", EnumDecore.Get<ImportSizeSelection>().Values);
				model.ComboLists.Add("item.pack_size_sales", EnumDecore.Get<ImportSizeSelection>().Values);
				// The preview delegate runs after the combo lists are filled, so it can see or
				// replace them along with the item.
				if (External_connection_FormPreviewDelegate != null) model = External_connection_FormPreviewDelegate(model);
				if (copy) {
					model.item.id = 0;
				}
				model.model_saved = saved;
			
				return View(model);
			}
		}

		[HttpPost, ValidateInput(false)]
		public virtual ActionResult External_connectionSave(external_connectionFormViewModel model, int action = 0) {// 22 = save & exit, 23 = save & copy, 25 = save & new
			using (EntitiesB db = new EntitiesB()) {
				var item = External_connectionFormSaveHelper(db, model, Request);
				model.item = item;

				if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == 22) return RedirectToAction("Blank", "Home");
				if (action == 25) return RedirectToAction("External_connectionForm", NameConst, new { id = 0, saved = true });
				return RedirectToAction("External_connectionForm", NameConst, new { id = item.id, copy = (action == 23), saved = true });
			}
		}

		/// <summary>
		/// Every field, including the url and login values, is taken straight from the posted
		/// model. A field the form posts empty is therefore stored empty.
		/// </summary>
		public static external_connection External_connectionFormSaveHelper(EntitiesB db, external_connectionFormViewModel model, HttpRequestBase request) {
			external_connection entity = db.external_connection.Find(model.item.id);
			if (entity == null) {
				entity = db.external_connection.Add(new external_connection());
			}
			entity.account_id = model.item.account_id;
			entity.url = model.item.url;
			entity.username = model.item.username;
			entity.domain = model.item.domain;
			entity.password = model.item.password;
			entity.contracts = model.item.contracts;
			entity.specification_do_not_match_contract = model.item.specification_do_not_match_contract;
			entity.specification_use_contract_number_directly = model.item.specification_use_contract_number_directly;
			entity.specs_direct = model.item.specs_direct;
			entity.specs_other = model.item.specs_other;
			entity.processing = model.item.processing;
			entity.archived = model.item.archived;
			entity.pack_size_purchase = model.item.pack_size_purchase;
			entity.contract_size1 = model.item.contract_size1;
			entity.pack_size_sales = model.item.pack_size_sales;
			entity.contract_size2 = model.item.contract_size2;
			entity.pack_size_purchase_c = model.item.pack_size_purchase_c;
			entity.contract_size3 = model.item.contract_size3;
			entity.pack_size_sales_c = model.item.pack_size_sales_c;

			// The pre-save delegate sees the fully copied entity, and its return value becomes the
			// result of this helper.
			if (External_connection_FormPreSaveDelegate != null) entity = External_connection_FormPreSaveDelegate(db, model, entity);

			Global.EFSave(db, true, true);

			if (External_connection_FormPostSaveDelegate != null) External_connection_FormPostSaveDelegate(model, db);

			return entity;
		}

        [MultiTenantAccess]
		public virtual ActionResult External_connectionIndex() {
			using (var db = new EntitiesB()) {
				var grid = new GridViewModel(Global.Label("External Connection"), 20) {
					AddLink = Global.Path + "Generated/External_connectionForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { {"archived", "0"},  },
					CacheEnabled = false,
				};

				// Sorts by account_id in descending order by default, unlike the name ordering
				// used by the other grids.
				grid.AddSorting(new GridSort() { Field = "account_id", Dir = "desc" });
				db.Configuration.LazyLoadingEnabled = false;
				// Like the discount code lookups, the default loads every account ordered by name,
				// and archived accounts are removed in memory on the next line.
				if (External_connection_account_idGridDelegate == null) External_connection_account_idGridDelegate = (dbo) => dbo.account.OrderBy(m => m.name).ToList();
				grid.AddRelatedData("account_id", External_connection_account_idGridDelegate(db).Where(m => !(m.archived)).Select(a => new { Text = a.name, Value = a.id }).ToList());
				// The size columns label their options with enum_id rather than name, while still
				// keeping only entries that are not archived.
				grid.AddRelatedData("contract_size1", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());
				grid.AddRelatedData("contract_size2", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());
				grid.AddRelatedData("contract_size3", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());
				grid.AddRelatedData("pack_size_purchase_c", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());
				grid.AddRelatedData("pack_size_sales_c", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());
				grid.AddRelatedData("pack_size_purchase", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());
				grid.AddRelatedData("pack_size_sales", EnumDecore.Get<ImportSizeSelection>().Values.Where(m => !(m.archived)).Select(a => new { Text = a.enum_id, Value = a.id }).ToList());

				grid.ApplyUrlOptions();

				ViewData.Model = grid;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}

		[HttpPost]
		public virtual ActionResult Archive_External_connection(int id) {
			using (EntitiesB db = new EntitiesB()) {
				external_connection entity = db.external_connection.Find(id);
				if (entity != null) {
					entity.archived = true;
				}
				Global.EFSave(db, true, true);
				return new EmptyResult();
			}
		}
	}
}
