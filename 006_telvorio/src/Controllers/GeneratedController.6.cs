/*
 * Serves two list screens as server-driven grids. Each screen has an Index action that builds a
 * QuabeRio.GridViewModel for the view, and a POST action that the grid calls to fetch rows as
 * JSON. The price change log Index also attaches lookup lists so that id columns can be shown and
 * filtered by name; the round diameter Index attaches none. Both Index actions store the current
 * URL in the session under WR_LAST_GRID_URL. The POST actions open their own EntitiesB context per
 * request, pass the entity set and the paging, sort and filter input to
 * KendoGridHelper.GetFilteredJsonData, and return its string unchanged.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using telvorio.Models;
using System.Collections.Generic;
using telvorio.Enums;
namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
	{
		#region Action article_price_change_log_list
		
		/// <summary>
		/// Grid page for the article price change log, with an initial filter of archived=0 and an
		/// initial sort of price_old descending.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult Article_price_change_log_listIndex()
		{
			// The context lives only for this action. Every lookup delegate below is invoked on it
			// and materialised with ToList before the context is disposed.
			using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB())
			{
				// The add link points at Article/Form/0 and targets _self in mobile view mode,
				// otherwise main. CacheEnabled is off for this grid.
				QuabeRio.GridViewModel gridModel = new QuabeRio.GridViewModel(Global.Label("Article Price Changes"), 20, false)
				{
					AddLink = Global.Path + "Article/Form/0", 
					AddTarget = Global.ViewModeMobile? "_self":"main", Filter = {{"archived","0"}}, CacheEnabled = false		};
				gridModel.AddSorting(new GridSort[] { new GridSort(){ Field="price_old" , Dir="desc" }});
				// Lazy loading is switched off so that the lookup entities loaded below do not
				// pull in related navigation properties when they are accessed.
				dbo.Configuration.LazyLoadingEnabled = false;
				// Each lookup delegate is assigned only while it is still null, so a delegate set
				// earlier is kept. Otherwise this default, which loads the whole table ordered by
				// name, is used, and archived rows are filtered out later in memory.
				if (Article_price_change_log_list_article_base_idGridDelegate == null)
					Article_price_change_log_list_article_base_idGridDelegate = dbc => dbc.article.OrderBy(m => m.name).ToList();
				// Old and new currency use separate delegates that both read the currency table,
				// so by default currency is queried twice per request.
				if (Article_price_change_log_list_currency_id_oldGridDelegate == null)
					Article_price_change_log_list_currency_id_oldGridDelegate = dbc => dbc.currency.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_currency_id_newGridDelegate == null)
					Article_price_change_log_list_currency_id_newGridDelegate = dbc => dbc.currency.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_wr_creatorGridDelegate == null)
					Article_price_change_log_list_wr_creatorGridDelegate = dbc => dbc.wr_user.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_account_idGridDelegate == null)
					Article_price_change_log_list_account_idGridDelegate = dbc => dbc.account.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_article_group_idGridDelegate == null)
					Article_price_change_log_list_article_group_idGridDelegate = dbc => dbc.article_group.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_species_idGridDelegate == null)
					Article_price_change_log_list_species_idGridDelegate = dbc => dbc.species.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_grade_idGridDelegate == null)
					Article_price_change_log_list_grade_idGridDelegate = dbc => dbc.grade.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_profile_idGridDelegate == null)
					Article_price_change_log_list_profile_idGridDelegate = dbc => dbc.profile.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_profile_group_idGridDelegate == null)
					Article_price_change_log_list_profile_group_idGridDelegate = dbc => dbc.profile_group.OrderBy(m => m.name).ToList();
				if (Article_price_change_log_list_treatment_idGridDelegate == null)
					Article_price_change_log_list_treatment_idGridDelegate = dbc => dbc.treatment.OrderBy(m => m.name).ToList();
				// article_base_id_only has its own delegate with the same default query as
				// article_base_id, so by default the article table is also read twice.
				if (Article_price_change_log_list_article_base_id_onlyGridDelegate == null)
					Article_price_change_log_list_article_base_id_onlyGridDelegate = dbc => dbc.article.OrderBy(m => m.name).ToList();
				// Each AddRelatedData call pairs a grid column with text/value entries. The
				// archived filter runs on the already materialised list: for example, 40 articles
				// with 5 archived yield 35 entries, each with the article name as text and its id
				// as value.
				gridModel.AddRelatedData(
					"article_base_id",
					Article_price_change_log_list_article_base_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"currency_id_old",
					Article_price_change_log_list_currency_id_oldGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"currency_id_new",
					Article_price_change_log_list_currency_id_newGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"wr_creator",
					Article_price_change_log_list_wr_creatorGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"account_id",
					Article_price_change_log_list_account_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				// Price basis and article type options come from EnumDecore instead of the
				// database, with the same archived filter. Price basis uses name_short as its
				// display text.
				gridModel.AddRelatedData(
					"price_basis_id_old",
					EnumDecore.Get<PriceBasis>().Values.Where(m => !m.archived).Select(a => new { text = a.name_short, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"price_basis_id_new",
					EnumDecore.Get<PriceBasis>().Values.Where(m => !m.archived).Select(a => new { text = a.name_short, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"type_id",
					EnumDecore.Get<ArticleType>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"article_group_id",
					Article_price_change_log_list_article_group_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"species_id",
					Article_price_change_log_list_species_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"grade_id",
					Article_price_change_log_list_grade_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"profile_id",
					Article_price_change_log_list_profile_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"profile_group_id",
					Article_price_change_log_list_profile_group_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"treatment_id",
					Article_price_change_log_list_treatment_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				gridModel.AddRelatedData(
					"article_base_id_only",
					Article_price_change_log_list_article_base_id_onlyGridDelegate(dbo).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList()
				);
				// Called only after the sorting and all related data have been set on the model.
				gridModel.ApplyUrlOptions();
				ViewData.Model = gridModel;
				// Stores the absolute URL of this grid page in the session, overwriting whichever
				// grid URL was stored before.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Returns one page of price change log rows as JSON. skip, take, page and pageSize are
		/// passed through to the helper together with the column filter, base_filter and
		/// aggregates.
		/// </summary>
		[System.Web.Mvc.HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetArticle_price_change_log_listList(
			int skip,  //offset
			int? take,
			int page,
			int? pageSize,
			List<QuabeRio.GridSort> sort = null,
			QuabeRio.GridFilter filter = null,
			List<QuabeRio.GridAggregate> aggregate = null,
			bool use_object_handling = false, 
		QuabeRio.GridFilter base_filter = null,
			bool cache_include_history = false
		)
		{
			using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB())
			{
				// The command timeout is raised to 180 seconds on this context only, and the
				// helper's query runs through this context.
				dbo.Database.CommandTimeout = 180; //Increase timeout
                // The projection copies each column of the view row into the grid model one by
                // one, so a column added to the row type reaches the client only if it is also
                // added here. The custom and strip filter delegates are passed through, and
                // "wr_created" is given as the field name argument after pageSize.
                string json = KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.article_price_change_log_list, telvorio.Models.article_price_change_log_listGridViewModel>(
					dbo, dbo.article_price_change_log_list.AsQueryable(),
					skip, take, page, pageSize, "wr_created", sort,
					filter, base_filter, aggregate, p => new telvorio.Models.article_price_change_log_listGridViewModel(){
						wr_created = p.wr_created, 
						id = p.id, 
						article_id = p.article_id, 
						article_base_id = p.article_base_id, 
						article_name = p.article_name, 
						article_base_name = p.article_base_name, 
						article_base_id_only = p.article_base_id_only, 
						title = p.title, 
						main = p.main, 
						account_id = p.account_id, 
						price_old = p.price_old, 
						price_basis_id_old = p.price_basis_id_old, 
						rate_old = p.rate_old, 
						currency_id_old = p.currency_id_old, 
						price_new = p.price_new, 
						price_basis_id_new = p.price_basis_id_new, 
						rate_new = p.rate_new, 
						currency_id_new = p.currency_id_new, 
						diff = p.diff, 
						diff_percent = p.diff_percent, 
						price_eur = p.price_eur, 
						price_meters = p.price_meters, 
						wr_creator = p.wr_creator, 
						type_id = p.type_id, 
						article_group_id = p.article_group_id, 
						species_id = p.species_id, 
						grade_id = p.grade_id, 
						height = p.height, 
						width = p.width, 
						length = p.length, 
						profile_id = p.profile_id, 
						profile_group_id = p.profile_group_id, 
						treatment_id = p.treatment_id, 
						ean_piece = p.ean_piece, 
						description = p.description, 
						comment = p.comment, 
						archived = p.archived, 
						system_id = p.system_id
					},
					Article_price_change_log_list_GridCustomFilterDelegate,
					Article_price_change_log_list_GridStripFilterDelegate, use_object_handling);
				// The helper's JSON string is returned as is, with the application/json content
				// type.
				return Content(json, "application/json");
			}
		}
		#endregion
		#region Action article_round_diameter
		
		/// <summary>
		/// Grid page for round diameters, sorted by article ascending, with no lookup lists and
		/// with CacheEnabled off.
		/// </summary>
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult Article_round_diameterIndex()
		{
			using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB())
			{
				QuabeRio.GridViewModel gridModel = new QuabeRio.GridViewModel(Global.Label("Article Round Diameter"), 20, false)
				{
					AddLink = Global.Path + "", 
					AddTarget = Global.ViewModeMobile? "_self":"", CacheEnabled = false		};
				gridModel.AddSorting(new GridSort[] { new GridSort(){ Field="article" , Dir="asc" }});
				// Lazy loading is turned off as in the other Index action, although nothing in
				// this action loads entities.
				dbo.Configuration.LazyLoadingEnabled = false;
				gridModel.ApplyUrlOptions();
				ViewData.Model = gridModel;
				// Uses the same session key as the price change log grid, so opening either page
				// replaces the stored URL.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View();
			}
		}
		/// <summary>
		/// Returns round diameter rows as JSON. Only article, length, diameter, article_id, counter
		/// and volume are copied into the grid model.
		/// </summary>
		[System.Web.Mvc.HttpPost]
		[QuabeRio.MultiTenantAccess]
		public virtual ActionResult GetArticle_round_diameterList(
			int skip,  //offset
			int? take,
			int page,
			int? pageSize,
			List<QuabeRio.GridSort> sort = null,
			QuabeRio.GridFilter filter = null,
			List<QuabeRio.GridAggregate> aggregate = null,
			bool use_object_handling = false, 
		QuabeRio.GridFilter base_filter = null,
			bool cache_include_history = false
		)
		{
			using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB())
			{
				// Same 180-second timeout as the price change log query.
				dbo.Database.CommandTimeout = 180; //Increase timeout
                // "article" is the field name argument here, the same column the Index action
                // sorts by.
                string json = KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.article_round_diameter, telvorio.Models.article_round_diameterGridViewModel>(
					dbo, dbo.article_round_diameter.AsQueryable(),
					skip, take, page, pageSize, "article", sort,
					filter, base_filter, aggregate, p => new telvorio.Models.article_round_diameterGridViewModel(){
						article = p.article, 
						length = p.length, 
						diameter = p.diameter, 
						article_id = p.article_id, 
						counter = p.counter, 
						volume = p.volume
					},
					Article_round_diameter_GridCustomFilterDelegate,
					Article_round_diameter_GridStripFilterDelegate, use_object_handling);
				// Returns the JSON string unchanged, with the application/json content type.
				return Content(json, "application/json");
			}
		}
		#endregion
	}
}
