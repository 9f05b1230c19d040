/*
 * Builds three grid pages over article balance data, for account, both and location, and serves
 * the JSON rows each grid asks for. Each Index action sets up a GridViewModel with a title, a
 * default sort and dropdown lookup lists for foreign-key columns, then records its own URL in
 * session. The matching POST List action passes the grid's paging, sorting, filtering and
 * aggregate requests to KendoGridHelper, which turns each entity row into a grid view model and
 * returns a JSON string. The lookup-query delegates are stored in controller fields, set on the
 * first Index call and reused on later calls. Every action opens its own EntitiesB context and
 * disposes it when the action ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Enums;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {

        /// <summary>
        /// Grid page for account-level balances, with lookups for country, article type and article
        /// group.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Article_balance_accountIndex()
        {
            // The context is disposed when this block exits, so every lookup list is turned into a
            // list with ToList inside the block before the view is returned.
            using (EntitiesB dbo = new EntitiesB())
            {
                GridViewModel model = new GridViewModel(Global.Label("Article Balance Account"), 20);

                // A null Global.Path becomes an empty string, so AddLink is never null.
                model.AddLink = Global.Path ?? "";
                // The comparison with true means both false and null leave the target empty. A
                // mobile view gets "_self", which makes the add link open in the same window.
                model.AddTarget = Global.ViewModeMobile == true ? "_self" : "";

                model.CacheEnabled = false;

                // Ascending by account to start, which matches the defaultSortColumn the List
                // action uses when the grid sends no sort.
                model.AddSorting(new GridSort { Field = "account", Dir = "asc" });

                // With lazy loading off, reading a navigation property does not start a query.
                // Lookup data comes only from the explicit queries below.
                dbo.Configuration.LazyLoadingEnabled = false;

                // Create the delegate functions for related databinding if not done so yet...
                if (Article_balance_account_country_idGridDelegate == null)
                {
                    // Assigned only while the field is null, so later requests reuse the same
                    // delegate. It loads every country, including archived ones, ordered by name.
                    Article_balance_account_country_idGridDelegate = (EntitiesB entities) =>
                    {
                        return entities.country.OrderBy(m => m.name).ToList();
                    };
                }

                if (Article_balance_account_article_group_idGridDelegate == null)
                {
                    Article_balance_account_article_group_idGridDelegate = (EntitiesB entities) =>
                    {
                        return entities.article_group.OrderBy(m => m.name).ToList();
                    };
                }

                // The delegate has already run ToList, so the archived filter runs in memory on
                // the full list. The name order is kept, and each entry becomes a text/value pair
                // for the country_id dropdown.
                model.AddRelatedData("country_id", Article_balance_account_country_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                // Article types come from the ArticleType enum through EnumDecore, not from the
                // database. They get the same archived filter and the same text/value shape as the
                // database lookups.
                model.AddRelatedData("type_id", EnumDecore.Get<ArticleType>().Values.Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                model.AddRelatedData("article_group_id", Article_balance_account_article_group_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                // Runs after the title, sort and related data have been set on the model.
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Overwrites the session value on every visit, so WR_LAST_GRID_URL holds the
                // absolute URL of the grid page opened most recently.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                return View();
            }
        }

        /// <summary>
        /// Called by the grid by POST for each page of data. skip, take, page and pageSize describe
        /// the window being requested, and sort, filter, base_filter and aggregate are passed to
        /// the helper unchanged.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetArticle_balance_accountList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180; // Setting the sql command timeout to 180 in order to have longer timeout
                // The helper starts from the full article_balance_account set, applies filter and
                // baseFilter, sorts by the given sort or by "account" if none is given, takes the
                // page and computes aggregates. It then maps each row into the view model below
                // and returns the result as JSON text.
                string jsonData = KendoGridHelper.GetFilteredJsonData<EntitiesB, article_balance_account, article_balance_accountGridViewModel>(
                    dbContext: dbo,
                    queryableBase: dbo.article_balance_account.AsQueryable(),
                    skip: skip,
                    take: take,
                    page: page,
                    pageSize: pageSize,
                    defaultSortColumn: "account",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: p => new article_balance_accountGridViewModel
                    {
                        account = p.account,
                        country_id = p.country_id,
                        article = p.article,
                        type_id = p.type_id,
                        article_group_id = p.article_group_id,
                        quantity = p.quantity,
                        quantity_packs = p.quantity_packs,
                        quantity_shelves = p.quantity_shelves,
                        value = p.value,
                        value_packs = p.value_packs,
                        value_shelves = p.value_shelves,
                        cost = p.cost,
                    },
                    customFilterHandler: Article_balance_account_GridCustomFilterDelegate,
                    stripFilterHandler: Article_balance_account_GridStripFilterDelegate,
                    useObjectHandling: use_object_handling
                    );

                // The helper has already serialized the data, so the string is sent as is with a
                // JSON content type, without a second serialization.
                return Content(jsonData, "application/json");
            }
        }


        /// <summary>
        /// Grid page for balances per article with no account split. It has no country lookup and
        /// sorts by article.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Article_balance_bothIndex()
        {
            // As in the account grid, the lookups must be materialized before this context is
            // disposed.
            using (EntitiesB dbo = new EntitiesB())
            {
                GridViewModel model = new GridViewModel(Global.Label("Article Balance Both"), 20);

                model.AddLink = Global.Path ?? "";
                model.AddTarget = Global.ViewModeMobile == true ? "_self" : "";

                model.CacheEnabled = false;

                // The default sort here is article, because this view has no account column. The
                // List action also falls back to "article".
                model.AddSorting(new GridSort { Field = "article", Dir = "asc" });

                dbo.Configuration.LazyLoadingEnabled = false;

                // Create the delegate functions for related databinding if not done so yet...
                if (Article_balance_both_article_group_idGridDelegate == null)
                {
                    // This controller field is separate from the account grid's article-group
                    // delegate, so each grid sets up its own delegate on first use.
                    Article_balance_both_article_group_idGridDelegate = (EntitiesB entities) =>
                    {
                        return entities.article_group.OrderBy(m => m.name).ToList();
                    };
                }

                // The same enum-based type lookup as the account grid, filtered to entries that
                // are not archived.
                model.AddRelatedData("type_id", EnumDecore.Get<ArticleType>().Values.Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                // Loads all article groups ordered by name, then removes the archived ones in
                // memory.
                model.AddRelatedData("article_group_id", Article_balance_both_article_group_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Each grid page writes the same session key, so a visit here replaces the URL
                // saved by the other grids.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                return View();
            }
        }

        /// <summary>
        /// The data endpoint for the grid on the both page, with the same parameters and timeout as
        /// the account endpoint.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetArticle_balance_bothList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180; // Setting the sql command timeout to 180 in order to have longer timeout
                // The projection includes article_id, which the account view model does not. Its
                // filters and sorting run against article_balance_both.
                string jsonData = KendoGridHelper.GetFilteredJsonData<EntitiesB, article_balance_both, article_balance_bothGridViewModel>(
                    dbContext: dbo,
                    queryableBase: dbo.article_balance_both.AsQueryable(),
                    skip: skip,
                    take: take,
                    page: page,
                    pageSize: pageSize,
                    defaultSortColumn: "article",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: p => new article_balance_bothGridViewModel
                    {
                        article = p.article,
                        article_id = p.article_id,
                        type_id = p.type_id,
                        article_group_id = p.article_group_id,
                        quantity = p.quantity,
                        value = p.value,
                        quantity_packs = p.quantity_packs,
                        value_packs = p.value_packs,
                        quantity_shelves = p.quantity_shelves,
                        value_shelves = p.value_shelves,
                        cost = p.cost,
                    },
                    customFilterHandler: Article_balance_both_GridCustomFilterDelegate,
                    stripFilterHandler: Article_balance_both_GridStripFilterDelegate,
                    useObjectHandling: use_object_handling
                    );

                return Content(jsonData, "application/json");
            }
        }


        /// <summary>
        /// Grid page for balances split by account and location. Its lookups and default sort match
        /// the account grid.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Article_balance_locationIndex()
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                // The title is passed through Global.Label like the other grid titles.
                GridViewModel model = new GridViewModel(Global.Label("Article Balance Location"), 20);

                model.AddLink = Global.Path ?? "";
                model.AddTarget = Global.ViewModeMobile == true ? "_self" : "";

                model.CacheEnabled = false;

                model.AddSorting(new GridSort { Field = "account", Dir = "asc" });

                dbo.Configuration.LazyLoadingEnabled = false;

                // Create the delegate functions for related databinding if not done so yet...
                if (Article_balance_location_country_idGridDelegate == null)
                {
                    // A separate country delegate for this grid. It is set the first time this
                    // page is requested and kept for later requests.
                    Article_balance_location_country_idGridDelegate = (EntitiesB entities) =>
                    {
                        return entities.country.OrderBy(m => m.name).ToList();
                    };
                }

                if (Article_balance_location_article_group_idGridDelegate == null)
                {
                    Article_balance_location_article_group_idGridDelegate = (EntitiesB entities) =>
                    {
                        return entities.article_group.OrderBy(m => m.name).ToList();
                    };
                }

                // Country, type and group dropdowns are built the same way as on the account page,
                // with archived entries left out.
                model.AddRelatedData("country_id", Article_balance_location_country_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                model.AddRelatedData("type_id", EnumDecore.Get<ArticleType>().Values.Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                model.AddRelatedData("article_group_id", Article_balance_location_article_group_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Saving the URL replaces whatever the other two grid pages stored before.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                return View();
            }
        }

        /// <summary>
        /// The data endpoint for the location grid. When the client sends no sort, rows are ordered
        /// by account.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetArticle_balance_locationList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180; // Setting the sql command timeout to 180 in order to have longer timeout
                // This is the widest projection in the file, with both location and article_id
                // next to the account and country columns. Column names in the grid's sort and
                // filter requests should match these view-model properties.
                string jsonData = KendoGridHelper.GetFilteredJsonData<EntitiesB, article_balance_location, article_balance_locationGridViewModel>(
                    dbContext: dbo,
                    queryableBase: dbo.article_balance_location.AsQueryable(),
                    skip: skip,
                    take: take,
                    page: page,
                    pageSize: pageSize,
                    defaultSortColumn: "account",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: p => new article_balance_locationGridViewModel
                    {
                        account = p.account,
                        country_id = p.country_id,
                        location = p.location,
                        article = p.article,
                        article_id = p.article_id,
                        type_id = p.type_id,
                        article_group_id = p.article_group_id,
                        quantity = p.quantity,
                        quantity_packs = p.quantity_packs,
                        quantity_shelves = p.quantity_shelves,
                        value = p.value,
                        value_packs = p.value_packs,
                        value_shelves = p.value_shelves,
                        cost = p.cost,
                    },
                    customFilterHandler: Article_balance_location_GridCustomFilterDelegate,
                    stripFilterHandler: Article_balance_location_GridStripFilterDelegate,
                    useObjectHandling: use_object_handling
                    );

                // As in the other List actions, the helper's JSON string is returned directly.
                return Content(jsonData, "application/json");
            }
        }

    }
}
