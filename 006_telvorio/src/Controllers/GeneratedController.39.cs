/*
 * Serves paged grid screens for roundwood stock movements, roundwood range systems, round stock by
 * range, and round stock by range and certification. Each Index action builds a GridViewModel with
 * a label, a page size of 20, an add link and a default sort. It fills dropdown lookups for
 * foreign-key columns, applies URL options, records the page URL in session and returns a view.
 * The matching POST Get…List actions are the grids' data endpoints: each opens its own context,
 * raises the command timeout and passes the paging, sort, filter and aggregate arguments to
 * KendoGridHelper.GetFilteredJsonData, along with a key column, a projection and two filter
 * delegates. The result is returned as JSON text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Security.Cryptography;
using QuabeRio;
using T4MVCExtensions;
using System.Data.Entity;
using telvorio.Models;
using telvorio.Enums;
namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
 	{
// Round_range_movement
		[MultiTenantAccess]
		public virtual ActionResult Round_range_movementIndex()
		{
			// The context is disposed when the action returns, so every lookup list is
			// materialized with ToList before the view is produced.
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// The label is passed through Global.Label, and the grid shows 20 rows per page.
				// In mobile view mode the add link opens in the same window; otherwise it targets
				// the "main" frame.
				var gridHandler = new GridViewModel(Global.Label("Roundwood Stock Movements"), 20, false) { AddLink = Global.Path + "stock/round_link/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false };
				gridHandler.AddSorting(new GridSort() { Field = "number_full", Dir = "asc" });
				// With lazy loading off, reading navigation properties does not trigger further
				// queries; only the scalar name, id and archived fields are used below.
				dbo.Configuration.LazyLoadingEnabled = false;
				// Each lookup delegate gets a default only when it is null, so a delegate assigned
				// earlier is kept. The default loads the whole table ordered by name.
				if(Round_range_movement_round_range_idGridDelegate == null) Round_range_movement_round_range_idGridDelegate = context => context.round_range.OrderBy(m => m.name).ToList();
				if(Round_range_movement_species_idGridDelegate == null) Round_range_movement_species_idGridDelegate = context => context.species.OrderBy(m => m.name).ToList();
				if(Round_range_movement_location_idGridDelegate == null) Round_range_movement_location_idGridDelegate = context => context.location.OrderBy(m => m.name).ToList();
				// The archived filter runs in memory after the delegate's ToList, so every row is
				// read first, then reduced to text/value pairs keyed by the grid column name,
				// keeping the name order.
				gridHandler.AddRelatedData("round_range_id", Round_range_movement_round_range_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("species_id", Round_range_movement_species_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				// The certification dropdown comes from the CertificationProviders enum via
				// EnumDecore rather than from the database, and its archived entries are dropped
				// the same way.
				gridHandler.AddRelatedData("cert_id", EnumDecore.Get<telvorio.Enums.CertificationProviders>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("location_id", Round_range_movement_location_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("type_id", EnumDecore.Get<telvorio.Enums.GoodsRecordType>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				// Runs after the default sort and all lookups are registered on the handler.
				gridHandler.ApplyUrlOptions();
				ViewData.Model = gridHandler;
				// Stores this page's absolute URL under a single session key, so the most recently
				// opened grid overwrites the previous one.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// The view is resolved by an explicit path under Global.Path instead of by action
				// name.
				return View(Global.Path + "Views/Manual/Round_range_movementIndex.cshtml", gridHandler);
			}
		}
		/// <summary>
		/// The grid's POST data source: skip and take drive paging, with page and pageSize passed
		/// alongside; sort, filter, base_filter and aggregate arrive as Kendo-style objects.
		/// </summary>
		[HttpPost, MultiTenantAccess]
		public virtual ActionResult GetRound_range_movementList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// Allows up to 180 seconds per database command, since filtered and aggregated
				// grid queries may run long.
				dbo.Database.CommandTimeout = 180;
				// "id" is the key column handed to the helper. The projection copies each listed
				// column into round_range_movementGridViewModel, and the custom and strip filter
				// delegates are passed through unchanged.
				return Content(KendoGridHelper.GetFilteredJsonData(dbo, dbo.round_range_movement.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new round_range_movementGridViewModel() { id = p.id, number_full = p.number_full, type_id = p.type_id, doc_info = p.doc_info, sentdate = p.sentdate, arrival_date = p.arrival_date, location_id = p.location_id, name = p.name, round_range_id = p.round_range_id, range_group = p.range_group, volume = p.volume, species_id = p.species_id, length = p.length, vep_open = p.vep_open, account_from = p.account_from, account_to = p.account_to, yard = p.yard, contract_no = p.contract_no, cadastre_code = p.cadastre_code, measured_time = p.measured_time, cert_id = p.cert_id, fsc = p.fsc, pefc_percent = p.pefc_percent, total_range = p.total_range, price_range = p.price_range, instrument_number = p.instrument_number, invoice = p.invoice, measured = p.measured, last_upload = p.last_upload }, Round_range_movement_GridCustomFilterDelegate, Round_range_movement_GridStripFilterDelegate, use_object_handling), "application/json");			
			}
		}

		// Round_range_system
		[MultiTenantAccess]
		public virtual ActionResult Round_range_systemIndex()
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// The preset filter archived = "0" makes the grid open on non-archived ranges.
				// Outside mobile mode the add link opens a new window.
				var gridHandler = new GridViewModel(Global.Label("Roundwood Ranges"), 20, false) { AddLink = Global.Path + "Roundlogs/Range\\#0", AddTarget = Global.ViewModeMobile ? "_self" : "_blank", Filter = { { "archived", "0" } }, CacheEnabled = false };
				gridHandler.AddSorting(new GridSort() { Field = "name", Dir = "asc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				// Same lazy default as the movement grid, here for accounts, articles and creating
				// users.
				if(Round_range_system_account_idGridDelegate == null) Round_range_system_account_idGridDelegate = context => context.account.OrderBy(m => m.name).ToList();
				if(Round_range_system_article_idGridDelegate == null) Round_range_system_article_idGridDelegate = context => context.article.OrderBy(m => m.name).ToList();
				if(Round_range_system_wr_creatorGridDelegate == null) Round_range_system_wr_creatorGridDelegate = context => context.wr_user.OrderBy(m => m.name).ToList();
				gridHandler.AddRelatedData("account_id", Round_range_system_account_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("article_id", Round_range_system_article_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("wr_creator", Round_range_system_wr_creatorGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				// limit_to_stock_vs_trade_id uses the YesNo enum values as its dropdown.
				gridHandler.AddRelatedData("limit_to_stock_vs_trade_id", EnumDecore.Get<telvorio.Enums.YesNo>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.ApplyUrlOptions();
				ViewData.Model = gridHandler;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// View() resolves the view from the action name, unlike the other Index actions,
				// which give an explicit path.
				return View();
			}
		}
		/// <summary>
		/// Soft-deletes a range system by setting its archived flag instead of removing the row.
		/// </summary>
		[HttpPost, MultiTenantAccess]
		public virtual ActionResult Archive_Round_range_system(int id)
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// Find looks the entity up by primary key and returns null when there is no match.
				var entity = dbo.round_range_system.Find(id);
				// A missing id is not an error: nothing is changed, but the save below still runs.
				if(entity != null) entity.archived = true;
				Global.EFSave(dbo, true, true);
				// Returns an empty body; the caller only relies on the request succeeding.
				return new EmptyResult();
			}
		}
		[HttpPost, MultiTenantAccess]
		public virtual ActionResult GetRound_range_systemList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				dbo.Database.CommandTimeout = 180;
				// Unlike the movement list, this projection includes the archived flag, which is
				// the column the preset archived filter on the Index grid works against.
				return Content(KendoGridHelper.GetFilteredJsonData(dbo, dbo.round_range_system.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new round_range_systemGridViewModel() { id = p.id, name = p.name, name_short = p.name_short, article_id = p.article_id, account_id = p.account_id, archived = p.archived, wr_created = p.wr_created, wr_creator = p.wr_creator, limit_to_stock_vs_trade_id = p.limit_to_stock_vs_trade_id }, Round_range_system_GridCustomFilterDelegate, Round_range_system_GridStripFilterDelegate, use_object_handling), "application/json");			
			}
		}

		// Round_stock_by_range
		[MultiTenantAccess]
		public virtual ActionResult Round_stock_by_rangeIndex()
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// The add link passes zero for location, range, group and cert. Both view modes
				// open it in the same window.
				var gridHandler = new GridViewModel(Global.Label("Round Stock by Range"), 20, false) { AddLink = Global.Path + "Stock/RoundRangeLink?location_id=0&round_range_id=0&range_group=0&cert_id=0", AddTarget = Global.ViewModeMobile ? "_self" : "_self", CacheEnabled = false };
				// The default sort is location_id descending.
				gridHandler.AddSorting(new GridSort() { Field = "location_id", Dir = "desc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				if(Round_stock_by_range_location_idGridDelegate == null) Round_stock_by_range_location_idGridDelegate = context => context.location.OrderBy(m => m.name).ToList();
				if(Round_stock_by_range_article_idGridDelegate == null) Round_stock_by_range_article_idGridDelegate = context => context.article.OrderBy(m => m.name).ToList();
				if(Round_stock_by_range_round_range_idGridDelegate == null) Round_stock_by_range_round_range_idGridDelegate = context => context.round_range.OrderBy(m => m.name).ToList();
				// The range system lookup is added here because stock rows carry
				// round_range_system_id.
				if(Round_stock_by_range_round_range_system_idGridDelegate == null) Round_stock_by_range_round_range_system_idGridDelegate = context => context.round_range_system.OrderBy(m => m.name).ToList();
				gridHandler.AddRelatedData("location_id", Round_stock_by_range_location_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("article_id", Round_stock_by_range_article_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("round_range_id", Round_stock_by_range_round_range_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("round_range_system_id", Round_stock_by_range_round_range_system_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.AddRelatedData("cert_id", EnumDecore.Get<telvorio.Enums.CertificationProviders>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
				gridHandler.ApplyUrlOptions();
				ViewData.Model = gridHandler;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View(Global.Path + "Views/Manual/Round_stock_by_rangeIndex.cshtml", gridHandler);
			}
		}
		[HttpPost, MultiTenantAccess]
		public virtual ActionResult GetRound_stock_by_rangeList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				dbo.Database.CommandTimeout = 180;
				// location_id is the key column here because the projected view model has no id
				// field. Its archived flags for location, article, range and system are copied per
				// row rather than used to filter.
				return Content(KendoGridHelper.GetFilteredJsonData(dbo, dbo.round_stock_by_range.AsQueryable(), skip, take, page, pageSize, "location_id", sort, filter, base_filter, aggregate, p => new round_stock_by_rangeGridViewModel() { location_id = p.location_id, article_id = p.article_id, range_group = p.range_group, round_range_id = p.round_range_id, fsc = p.fsc, cert_id = p.cert_id, volume = p.volume, log_count = p.log_count, total = p.total, cost = p.cost, account_id = p.account_id, round_range_system_id = p.round_range_system_id, volume_exists = p.volume_exists, location_archived = p.location_archived, article_archived = p.article_archived, range_archived = p.range_archived, system_archived = p.system_archived }, Round_stock_by_range_GridCustomFilterDelegate, Round_stock_by_range_GridStripFilterDelegate, use_object_handling), "application/json");			
			}
		}

		// Round_stock_by_range_cert
		[MultiTenantAccess]
		public virtual ActionResult Round_stock_by_range_certIndex()
		{
			using (var dbo = new QuabeRio.AppData.EntitiesB())
			{
				// When Global.Path is null, the add link falls back to an empty string; outside
				// mobile mode the target is empty too.
				var gridHandler = new GridViewModel(Global.Label("Round Stock By Range Cert"), 20, false) { AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false };
				gridHandler.AddSorting(new GridSort() { Field = "article_id", Dir = "desc" });
				dbo.Configuration.LazyLoadingEnabled = false;
				// No lookups are registered for this grid, so its columns get no dropdown data
				// from this action.
				gridHandler.ApplyUrlOptions();
				ViewData.Model = gridHandler;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// Like the other manual grids, the view is loaded by an explicit path under
				// Global.Path.
				return View(Global.Path + "Views/Manual/Round_stock_by_range_certIndex.cshtml", gridHandler);
			}
		}
	}
}
