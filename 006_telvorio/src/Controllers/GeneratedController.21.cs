/*
 * Handles three record types: it saves load_move records from a form, serves and inline-saves the
 * load_move_list grid, and provides form, save, grid and archive actions for location and
 * location_article_type. Each form save helper looks the record up by the posted id, adds a new
 * entity when none is found, copies the posted fields, saves, and then runs optional pre-save and
 * post-save delegates. Index actions build a GridViewModel with text/value lookup lists and fill
 * in default lookup delegates when none are set. Grid data actions pass paging, sorting and
 * filters to KendoGridHelper. Index actions store the grid URL in the session, and mobile saves
 * use it to return to that grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using T4MVCExtensions;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Enums;
using telvorio.Classes;

namespace telvorio.Controllers
{
	public partial class GeneratedController
	{
		/// <summary>
		/// Inserts or updates one load_move from the posted form model and returns the tracked
		/// entity. It saves in two steps: the first EFSave commits the copied fields, and the
		/// second commits whatever the file upload and the pre-save delegate change afterwards.
		/// </summary>
		public static load_move Load_moveFormSaveHelper(EntitiesB db, load_moveFormViewModel model, HttpRequestBase request)
		{
			// When the posted id matches no row, as with a new form posted with id 0, a fresh
			// entity is added to the set, so the same field copy below serves both insert and
			// update.
			load_move item = db.load_move.Find(model.item.id);
			if (item == null)
			{
				item = db.load_move.Add(new load_move());
			}


			// Every field, including file_id_csv, is taken from the model as posted; the upload
			// step below may still replace file_id_csv.
			item.article_id = model.item.article_id;
			item.price = model.item.price;
			item.length = model.item.length;
			item.cert_id = model.item.cert_id;
			item.pefc_percent = model.item.pefc_percent;
			item.stock_id_from = model.item.stock_id_from;
			item.quantity = model.item.quantity;
			item.quantity_estimate = model.item.quantity_estimate;
			item.quantity2 = model.item.quantity2;
			item.stock_id_to = model.item.stock_id_to;
			item.round_diameter_min = model.item.round_diameter_min;
			item.round_diameter12 = model.item.round_diameter12;
			item.round_diameter23 = model.item.round_diameter23;
			item.round_diameter34 = model.item.round_diameter34;
			item.round_diameter_max = model.item.round_diameter_max;
			item.contract_id = model.item.contract_id;
			item.contract_delivery_id = model.item.contract_delivery_id;
			item.buyer_code = model.item.buyer_code;
			item.forest_stock = model.item.forest_stock;
			item.forest_date = model.item.forest_date;
			item.cadastre_code = model.item.cadastre_code;
			item.forest_notice = model.item.forest_notice;
			item.weight = model.item.weight;
			item.moisture = model.item.moisture;
			item.seller_code = model.item.seller_code;
			item.measure_report = model.item.measure_report;
			item.file_id_csv = model.item.file_id_csv;
			item.comment = model.item.comment;
			item.description = model.item.description;
			item.previous_owner_name = model.item.previous_owner_name;
			item.price_orig = model.item.price_orig;
			item.previous_owner_code = model.item.previous_owner_code;
			item.round_volume_reject = model.item.round_volume_reject;
			item.forest_contract = model.item.forest_contract;
			item.price_reject = model.item.price_reject;
			item.round_price_d1 = model.item.round_price_d1;
			item.round_price_d2 = model.item.round_price_d2;
			item.round_price_d3 = model.item.round_price_d3;
			item.round_price_d4 = model.item.round_price_d4;
			item.measure_method_id = model.item.measure_method_id;
			item.measure_skipped = model.item.measure_skipped;
			item.distributed_wo_forward = model.item.distributed_wo_forward;
			item.measured_time = model.item.measured_time;
			item.processing_step_id_made = model.item.processing_step_id_made;
			item.purchase_waybill_id = model.item.purchase_waybill_id;
			item.invoice_row_id = model.item.invoice_row_id;
			item.processing_step_id_used = model.item.processing_step_id_used;
			item.waybill_id = model.item.waybill_id;
			item.invoice_id = model.item.invoice_id;
			Global.EFSave(db, true);

			// A null request skips upload handling entirely, so the helper can be called without
			// an HTTP request.
			if (request != null)
			{
				// Now try to get files - if any uploaded
				int? new_file_id = null;
				// Only a returned id replaces file_id_csv, so a post with no file under
				// "item.file_id_csv_file" keeps the value copied from the model.
				new_file_id = FileHandler.HandleFileUpload(request, "item.file_id_csv_file");
				if (new_file_id.HasValue)
					item.file_id_csv = new_file_id;
			}

			// The delegate's return value replaces item, so the entity that is saved and returned
			// is whatever the delegate hands back.
			if (Load_move_FormPreSaveDelegate != null)
			{
				item = Load_move_FormPreSaveDelegate(db, model, item);
			}

			Global.EFSave(db, true);

			// Runs after the second save and receives the model and context, not the entity.
			if (Load_move_FormPostSaveDelegate != null)
			{
				Load_move_FormPostSaveDelegate(model, db);
			}

			return item;
		}


		#region Load_move_listIndex

		[MultiTenantAccess]
		public virtual ActionResult Load_move_listIndex()
		{


			using (EntitiesB db = new EntitiesB())
			{
				// On mobile the add link opens in the same window ("_self"); otherwise it targets
				// "main".
				GridViewModel vm = new GridViewModel(Global.Label("Generic Stock Movements"), 20)
				{
					AddLink = Global.Path + "Generated/Load_moveForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					CacheEnabled = false
				};



				// Inline grid edits are posted to SaveLoad_move_listList, and only sentdate,
				// weight and moisture are marked editable.
				vm.EditDataUrl = Global.Path + "Generated/SaveLoad_move_listList";
				vm.AddEditableField(new string[] { "sentdate", "weight", "moisture" });
				vm.AddSorting(new GridSort() { Field = "length", Dir = "desc" });

				db.Configuration.LazyLoadingEnabled = false;
				// A default is filled in only when no delegate is set, so a delegate assigned
				// beforehand takes precedence over these name-ordered full-table queries.
				if (Load_move_list_article_idGridDelegate == null)
				{
					Load_move_list_article_idGridDelegate = dbo => (from m in dbo.article orderby m.name select m).ToList();
				}
				if (Load_move_list_account_id_otherGridDelegate == null)
				{
					Load_move_list_account_id_otherGridDelegate = dbo => (from m in dbo.account orderby m.name select m).ToList();
				}
				if (Load_move_list_article_group_idGridDelegate == null)
				{
					Load_move_list_article_group_idGridDelegate = dbo => (from m in dbo.article_group orderby m.name select m).ToList();
				}

				// Each lookup is sent as text/value pairs with archived entries dropped;
				// enum-backed lookups come from EnumDecore rather than the database.
				vm.AddRelatedData("cert_id",
					(from a in
					 	(from m in EnumDecore.Get<CertificationProviders>().Values
					 		.Where(m => !m.archived)
					 	 select m) select new { text = a.name, value = a.id }).ToList());
				// The delegate returns a materialized list, so the archived filter and the
				// projection run in memory over all rows it loaded.
				vm.AddRelatedData("article_id", (from a in Load_move_list_article_idGridDelegate(db).Where(m => !m.archived) select new { text = a.name, value = a.id }).ToList());
				vm.AddRelatedData("article_type_id",
					(from a in
					 	(from m in EnumDecore.Get<ArticleType>().Values
					 		.Where(m => !m.archived)
					 	 select m) select new { text = a.name, value = a.id }).ToList());
				vm.AddRelatedData("account_id_other", (from a in Load_move_list_account_id_otherGridDelegate(db).Where(m => !m.archived) select new { text = a.name, value = a.id }).ToList());
				vm.AddRelatedData("article_group_id", (from a in Load_move_list_article_group_idGridDelegate(db).Where(m => !m.archived) select new { text = a.name, value = a.id }).ToList());
				vm.AddRelatedData("type_id",
					(from a in
					 	(from m in EnumDecore.Get<GoodsRecordType>().Values
					 		.Where(m => !m.archived)
					 	 select m) select new { text = a.name, value = a.id }).ToList());

				vm.ApplyUrlOptions();
				ViewData.Model = vm;
				// Saved so that a mobile form save with action 22 can redirect back to this grid.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View(Global.Path + "Views/Manual/Load_move_listIndex.cshtml", vm);
			}
		}

		/// <summary>
		/// Returns one page of load_move_list rows as JSON; KendoGridHelper applies the sort,
		/// filter, base filter and aggregates, and falls back to sorting by id.
		/// </summary>
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetLoad_move_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				// Raises the command timeout to 180 seconds for this query.
				db.Database.CommandTimeout=180;
				// The delegate copies each row into a load_move_listGridViewModel, and the custom
				// and strip filter delegates are passed through for the helper to use.
				string jsonData = KendoGridHelper.GetFilteredJsonData
				(
					dbContext: db,
					queryableBase: db.load_move_list.AsQueryable(),
					skip: skip,
					take: take,
					page: page,
					pageSize: pageSize,
					defaultSortColumn: "id",
					sort: sort,
					filter: filter,
					baseFilter: base_filter,
					aggregate: aggregate,
					createObjectDelegate: p => new telvorio.Models.load_move_listGridViewModel
					{
						id = p.id,
						article_base = p.article_base,
						article_id = p.article_id,
						length = p.length,
						quantity_dir = p.quantity_dir,
						doc_info = p.doc_info,
						number_full = p.number_full,
						type_id = p.type_id,
						account_id_other = p.account_id_other,
						yard = p.yard,
						quantity = p.quantity,
						price = p.price,
						total = p.total,
						article_type_id = p.article_type_id,
						article_group_id = p.article_group_id,
						sentdate = p.sentdate,
						round_volume_reject = p.round_volume_reject,
						reject_total = p.reject_total,
						outbound_waybill_fw = p.outbound_waybill_fw,
						measured_time = p.measured_time,
						measured_checked_stock = p.measured_checked_stock,
						round_volume_measured = p.round_volume_measured,
						round_volume_d1 = p.round_volume_d1,
						round_total_d1 = p.round_total_d1,
						round_volume_d2 = p.round_volume_d2,
						round_total_d2 = p.round_total_d2,
						round_volume_d3 = p.round_volume_d3,
						round_total_d3 = p.round_total_d3,
						quantity_estimate = p.quantity_estimate,
						quantity2 = p.quantity2,
						account_from = p.account_from,
						account_to = p.account_to,
						buyer = p.buyer,
						seller = p.seller,
						invoice = p.invoice,
						buyer_code = p.buyer_code,
						cadastre_code = p.cadastre_code,
						forest_notice = p.forest_notice,
						contract_delivery_id = p.contract_delivery_id,
						purchase_waybill_id = p.purchase_waybill_id,
						seller_code = p.seller_code,
						wr_created = p.wr_created,
						weight = p.weight,
						moisture = p.moisture,
						measure_report = p.measure_report,
						forest_stock = p.forest_stock,
						forest_date = p.forest_date,
						contract_id = p.contract_id,
						measure_method_id = p.measure_method_id,
						cert_id = p.cert_id,
						file_id_csv = p.file_id_csv,
						pefc_percent = p.pefc_percent,
						stock_id_from = p.stock_id_from,
						stock_id_to = p.stock_id_to,
						waybill_id = p.waybill_id,
						description = p.description,
						previous_owner_name = p.previous_owner_name,
						@checked = p.@checked,
						price_orig = p.price_orig,
						previous_owner_code = p.previous_owner_code,
						forest_contract = p.forest_contract,
						comment = p.comment,
						waybill_out_date = p.waybill_out_date,
						outbound_waybill_id_forward = p.outbound_waybill_id_forward,
					}, 
					customFilterHandler: Load_move_list_GridCustomFilterDelegate, 
					stripFilterHandler: Load_move_list_GridStripFilterDelegate, 
					useObjectHandling: use_object_handling);
				return Content(jsonData, "application/json");
			}
		}
		#endregion
		#region Save Load_move_listList
		/// <summary>
		/// Applies inline grid edits one item at a time, with a separate save per item, and echoes
		/// the posted items back as JSON when all succeed.
		/// </summary>
		[HttpPost]
		public virtual ActionResult SaveLoad_move_listList(List<load_move_listGridViewModel> items)
		{

			using (EntitiesB db = new EntitiesB())
			{
				db.Configuration.LazyLoadingEnabled = false;
				foreach (var item in items.ToList())
				{
					try
					{
						telvorio.Classes.EditableGridHelper.UpdateLoad(db, item );
						Global.EFSave(db, true);
					}
					catch (Exception ex)
					{
                		Exceptions.LogError(ex);
						// Any exception ends the loop with the same "Conflicting changes" reply;
						// items saved before the failing one stay committed because each item had
						// its own save.
						return Content(JsonConvert.SerializeObject(new { errors = "Conflicting changes" }), "application/json");
					}

				}
			}

			return Content(JsonConvert.SerializeObject(new { items = items }), "application/json");
		}
		#endregion

		#region LocationForm
		/// <summary>
		/// Shows the location form; an id of 0 or an unknown id yields an empty new location.
		/// </summary>
		public virtual ActionResult LocationForm(long id = 0, bool copy = false, bool saved = false)
		{
			locationFormViewModel model = new locationFormViewModel();
			using (EntitiesB db = new EntitiesB())
			{
				model.item = db.location.Find(id);
				if (model.item == null)
				{
					model.item = new location();
				}

				if (Location_account_idFormDelegate == null)
				{
					// Lists non-archived accounts plus the record's current account even if it is
					// archived, so an existing link still appears in the combo.
					Location_account_idFormDelegate = (mdl, dbo) => (from m in dbo.account where !m.archived || m.id == mdl.item.account_id orderby m.name select m).ToList();
				}
				model.ComboLists.Add("item.account_id", Location_account_idFormDelegate(model, db), "id", "name", "..", false, false);

				// The preview delegate runs before the copy reset, so it sees the original id.
				if (Location_FormPreviewDelegate != null) { model = Location_FormPreviewDelegate(model); }
				// Resetting the id to 0 makes the next save insert a new row with the loaded
				// values.
				if (copy) { model.item.id = 0; }
				model.model_saved = saved;
				return View(model);
			}
		}

		/// <summary>
		/// Saves a location and redirects according to action: 22 closes the form (back to the last
		/// grid URL on mobile, otherwise Home.Blank), 25 opens a blank form, 23 reopens the saved
		/// record as a copy, and any other value reopens the saved record. For example, action 23
		/// after saving id 7 redirects to LocationForm with id=7, copy=true, saved=true, and the
		/// form then loads 7 and clears its id.
		/// </summary>
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult LocationSave(locationFormViewModel model, int action = 0)
		{
			using (EntitiesB db = new EntitiesB())
			{
				location item = LocationFormSaveHelper(db, model, Request);
				model.item = item;
				// The session value is cast without a check; it is set by the index actions.
				if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == 22) return RedirectToAction(MVC.Home.Blank());
				if (action == 25)
					return RedirectToAction("LocationForm", GeneratedController.NameConst, new { id = 0, copy = true });
				else
					return RedirectToAction("LocationForm", GeneratedController.NameConst, new
					{
						id = item.id,
						copy = action == 23,
						saved = true
					});
			}
		}

		/// <summary>
		/// Inserts or updates a location in the same way as the load_move helper, but with a single
		/// save and no file handling. Because archived is copied from the form, saving the form can
		/// also un-archive a record.
		/// </summary>
		public static location LocationFormSaveHelper(EntitiesB db, locationFormViewModel model, HttpRequestBase request)
		{
			location item = db.location.Find(model.item.id);
			if (item == null)
			{
				item = db.location.Add(new location());
			}


			item.name = model.item.name;
			item.account_id = model.item.account_id;
			item.import_default = model.item.import_default;
			item.roundwood_by_spec = model.item.roundwood_by_spec;
			item.area_json = model.item.area_json;
			item.tag = model.item.tag;
			item.beacon = model.item.beacon;
			item.archived = model.item.archived;

			// Runs before the save, and its returned entity replaces item.
			if (Location_FormPreSaveDelegate != null)
			{
				item = Location_FormPreSaveDelegate(db, model, item);
			}

			Global.EFSave(db, true);

			if (Location_FormPostSaveDelegate != null)
			{
				Location_FormPostSaveDelegate(model, db);
			}

			return item;
		}
		#endregion

		#region LocationIndex

		[MultiTenantAccess]
		public virtual ActionResult LocationIndex()
		{


			using (EntitiesB db = new EntitiesB())
			{
				// The grid starts filtered to archived = 0, so archived locations are hidden until
				// that filter is changed.
				GridViewModel vm = new GridViewModel(Global.Label("Location"), 20)
				{
					AddLink = Global.Path + "Generated/LocationForm/0",
					AddTarget = Global.ViewModeMobile ? "_self" : "main",
					Filter = { { "archived", "0" } },
					CacheEnabled = false
				};

				vm.AddSorting(new GridSort() { Field = "account_id", Dir = "desc" });

				db.Configuration.LazyLoadingEnabled = false;
				// Same fill-only-if-unset default as in the load_move_list index.
				if (Location_account_idGridDelegate == null)
				{
					Location_account_idGridDelegate = dbo => (from m in dbo.account orderby m.name select m).ToList();
				}

				vm.AddRelatedData("account_id", (from a in Location_account_idGridDelegate(db).Where(m => !m.archived) select new { text = a.name, value = a.id }).ToList());

				vm.ApplyUrlOptions();
				ViewData.Model = vm;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}


		/// <summary>
		/// Soft-deletes a location by setting archived; an unknown id changes nothing and still
		/// returns an empty result.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Location(int id)
		{

			using (EntitiesB db = new EntitiesB())
			{
				location item = db.location.Find(id);
				if (item != null)
				{
					item.archived = true;
				}

				Global.EFSave(db, true);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Grid data for location; the projection leaves out area_json, so grid rows never carry
		/// that field.
		/// </summary>
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetLocationList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				db.Database.CommandTimeout=180;
				string jsonData = KendoGridHelper.GetFilteredJsonData
				(
					dbContext: db,
					queryableBase: db.location.AsQueryable(),
					skip: skip,
					take: take,
					page: page,
					pageSize: pageSize,
					defaultSortColumn: "id",
					sort: sort,
					filter: filter,
					baseFilter: base_filter,
					aggregate: aggregate,
					createObjectDelegate: p => new telvorio.Models.locationGridViewModel
					{
						id = p.id,
						name = p.name,
						account_id = p.account_id,
						import_default = p.import_default,
						roundwood_by_spec = p.roundwood_by_spec,
						tag = p.tag,
						beacon = p.beacon,
						archived = p.archived,
					}, 
					customFilterHandler: Location_GridCustomFilterDelegate, 
					stripFilterHandler: Location_GridStripFilterDelegate, 
					useObjectHandling: use_object_handling);
				return Content(jsonData, "application/json");
			}
		}
		#endregion

		#region Location_article_typeForm
		/// <summary>
		/// Shows the location_article_type form, using the same load, combo, preview and copy steps
		/// as LocationForm.
		/// </summary>
		public virtual ActionResult Location_article_typeForm(long id = 0, bool copy = false, bool saved = false)
		{
			location_article_typeFormViewModel model = new location_article_typeFormViewModel();
			using (EntitiesB db = new EntitiesB())
			{
				model.item = db.location_article_type.Find(id);
				if (model.item == null)
				{
					model.item = new location_article_type();
				}

				if (Location_article_type_location_idFormDelegate == null)
				{
					// Lists non-archived locations plus the currently linked location, so an
					// archived link still shows.
					Location_article_type_location_idFormDelegate = (mdl, dbo) => (from m in dbo.location where !m.archived || m.id == mdl.item.location_id orderby m.name select m).ToList();
				}
				model.ComboLists.Add("item.location_id", Location_article_type_location_idFormDelegate(model, db), "id", "name", "..", false, false);
				// Article types come straight from the enum values with no archived filter, unlike
				// the grid lookups.
				model.ComboLists.Add("item.article_type_id", EnumDecore.Get<ArticleType>().Values);

				if (Location_article_type_FormPreviewDelegate != null) { model = Location_article_type_FormPreviewDelegate(model); }
				if (copy) { model.item.id = 0; }
				model.model_saved = saved;
				return View(model);
			}
		}

		/// <summary>
		/// Uses the same action codes as LocationSave: 22 closes, 25 opens a blank form, 23 reopens
		/// as a copy, and any other value reopens the saved record.
		/// </summary>
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult Location_article_typeSave(location_article_typeFormViewModel model, int action = 0)
		{
			using (EntitiesB db = new EntitiesB())
			{
				location_article_type item = Location_article_typeFormSaveHelper(db, model, Request);
				model.item = item;
				if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
				if (action == 22) return RedirectToAction(MVC.Home.Blank());
				if (action == 25)
					return RedirectToAction("Location_article_typeForm", GeneratedController.NameConst, new { id = 0, copy = true });
				else
					return RedirectToAction("Location_article_typeForm", GeneratedController.NameConst, new
					{
						id = item.id,
						copy = action == 23,
						saved = true
					});
			}
		}

		/// <summary>
		/// Inserts or updates a location_article_type by copying location_id, article_type_id and
		/// archived, then runs the optional pre-save delegate, saves once and runs the post-save
		/// delegate.
		/// </summary>
		public static location_article_type Location_article_typeFormSaveHelper(EntitiesB db, location_article_typeFormViewModel model, HttpRequestBase request)
		{
			location_article_type item = db.location_article_type.Find(model.item.id);
			if (item == null)
			{
				item = db.location_article_type.Add(new location_article_type());
			}


			item.location_id = model.item.location_id;
			item.article_type_id = model.item.article_type_id;
			item.archived = model.item.archived;

			if (Location_article_type_FormPreSaveDelegate != null)
			{
				item = Location_article_type_FormPreSaveDelegate(db, model, item);
			}

			Global.EFSave(db, true);

			if (Location_article_type_FormPostSaveDelegate != null)
			{
				Location_article_type_FormPostSaveDelegate(model, db);
			}

			return item;
		}
		#endregion
	}
}
