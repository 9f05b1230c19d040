/*
 * Serves grid pages and their JSON data for three record sets: the act list, articles and article
 * balances. Each Index action builds a GridViewModel with a title, page size, sorting and lookup
 * lists of non-archived related entries keyed by foreign-key field. It then stores the page URL in
 * session and renders a view. Each Get...List action takes the grid's paging, sorting, filter and
 * aggregate request by POST, lets KendoGridHelper query the matching entity set, projects the rows
 * into a grid view model and returns the JSON string. The article grid lets three fields be
 * edited, and the page posts those edits to SaveArticleList. A single article can also be archived
 * by id, and every action opens its own EntitiesB context and disposes it at the end.
 */
#pragma warning disable 1591

namespace telvorio.Controllers
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Routing;
    using System.Xml.XPath;
    using System.Net.Mime;
    using System.IO;
    using System.Data.Entity;
    using Microsoft.AspNet.SignalR;
    using System.ComponentModel.DataAnnotations;
    using System.Dynamic;
    using System.Web.SessionState;

    using QuabeRio;
    using QuabeRio.AppData;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using Newtonsoft.Json;

    using telvorio;
    using telvorio.Controllers;
    using telvorio.Models;
    using telvorio.Hubs;

    #endregion
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// Answers the act list grid's POST with one page of act_list rows as JSON. skip/take and
        /// page/pageSize describe the requested slice, and sort, filter and aggregate come from the
        /// grid. base_filter is passed to the helper as a separate filter next to the user's
        /// filter.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]

        public virtual ActionResult GetAct_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            // The context lives only for this request, so the helper must finish its query and
            // serialization inside this block before the context is disposed.
            using (EntitiesB dbo = new EntitiesB())
            {
                // The timeout is in seconds, so a slow filtered or aggregated query may run for up
                // to three minutes on this context before it fails.
                dbo.Database.CommandTimeout = 180;

                // The helper receives the unfiltered queryable and applies filter, sort and paging
                // itself. The projection delegate decides which columns reach the client, so a new
                // act_list column appears in the grid only once it is added both here and to
                // act_listGridViewModel. The custom and strip filter handlers are passed as method
                // groups for filter fields that need their own handling.
                string dataItems = KendoGridHelper.GetFilteredJsonData(
                    dbo,
                    dbo.act_list.AsQueryable(),
                    skip,
                    take,
                    page,
                    pageSize,
                    defaultSortColumn: "id",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: (p) => new act_listGridViewModel
                    {
                        id = p.id,
                        number_full = p.number_full,
                        number_seller = p.number_seller,
                        sentdate = p.sentdate,
                        arrival_date = p.arrival_date,
                        @checked = p.@checked,
                        account_from = p.account_from,
                        account_to = p.account_to,
                        account_buyer = p.account_buyer,
                        packs = p.packs,
                        packs_loads = p.packs_loads,
                        volume = p.volume,
                        volume_purchase = p.volume_purchase,
                        meters = p.meters,
                        finger_jointed = p.finger_jointed,
                        edge_glued = p.edge_glued,
                        marks = p.marks,
                        timber = p.timber,
                        purchase_invoice = p.purchase_invoice,
                        purchase_instrument = p.purchase_instrument,
                        total_value = p.total_value,
                        currency_id = p.currency_id,
                        total_value_orig = p.total_value_orig,
                        total_value_orig_norm = p.total_value_orig_norm,
                        all_measured = p.all_measured,
                        last_upload = p.last_upload,
                        correction = p.correction,
                        ext_number = p.ext_number,
                        nature_protection_check = p.nature_protection_check,
                        transport_cost = p.transport_cost,
                        comment = p.comment,
                        archived = p.archived,
                        quantity = p.quantity,
                        quantity_estimate = p.quantity_estimate,
                        purchase_invoice_id = p.purchase_invoice_id
                    },
                    customFilterHandler: Act_list_GridCustomFilterDelegate,
                    stripFilterHandler: Act_list_GridStripFilterDelegate,
                    useObjectHandling: use_object_handling);

                // The helper already returns serialized JSON, so Content writes the string
                // unchanged with the JSON content type rather than serializing it again.
                return Content(dataItems, "application/json");

            }
        }
        /// <summary>
        /// Builds the article grid page: it sets up the view model, loads the lookup lists used to
        /// show names for the id columns, and renders the view named after this action.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult ArticleIndex()
        {

            using (EntitiesB dbo = new EntitiesB())
            {
                // The initial filter hides archived articles (archived = "0"). Add opens an empty
                // article form at id 0, in the same window in mobile view mode and in the "main"
                // target otherwise.
                var viewModel = new GridViewModel(
                    title: Global.Label("Article Query"),
                    pageSize: 20
                )
                {
                    AddLink = Global.Path + "Article/Form/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main",
                    Filter = 
                    {
                        {"archived", "0"}
                    },
                    CacheEnabled = false
                };

                // Edits made in the grid are posted to SaveArticleList. The editable fields listed
                // next must match the three fields that action copies into the entity, or an edit
                // to another field would be sent but never stored.
                viewModel.EditDataUrl = Global.Path + "Generated/SaveArticleList";
                viewModel.AddEditableField(new string[] { "price", "archived", "stock_min_quantity"});
                // Rows start sorted by name ascending, while the data action falls back to id when
                // the request has no sort.
                viewModel.AddSorting(new GridSort{Field = "name", Dir = "asc"});

                // Lookup entities are used only for their name and id, so lazy loading is switched
                // off to keep navigation properties from being fetched.
                dbo.Configuration.LazyLoadingEnabled = false;

                // Each lookup query is held in a delegate field, and only a field that is still
                // null gets this default query, so a delegate set beforehand is kept. The default
                // reads the whole table, ordered by name, into memory.
                if (Article_species_idGridDelegate == null)
                    Article_species_idGridDelegate = (db) => db.species.OrderBy(m => m.name).ToList();

                if (Article_grade_idGridDelegate == null)
                    Article_grade_idGridDelegate = (db) => db.grade.OrderBy(m => m.name).ToList();

                if (Article_treatment_idGridDelegate == null)
                    Article_treatment_idGridDelegate = (db) => db.treatment.OrderBy(m => m.name).ToList();

                if (Article_article_group_idGridDelegate == null)
                    Article_article_group_idGridDelegate = (db) => db.article_group.OrderBy(m => m.name).ToList();

                if (Article_round_grade_idGridDelegate == null)
                    Article_round_grade_idGridDelegate = (db) => db.round_grade.OrderBy(m => m.name).ToList();

                // Both custom unit lookups read the same user enum values, selected by the same
                // enum_id, so the two unit columns offer identical choices.
                if (Article_custom_unit_idGridDelegate == null)
                    Article_custom_unit_idGridDelegate = (db) => db.wr_enum_value_user
                        .Where(m => m.enum_id == 63)
                        .OrderBy(m => m.name).ToList();

                if (Article_custom_unit_id_2GridDelegate == null)
                    Article_custom_unit_id_2GridDelegate = (db) => db.wr_enum_value_user
                        .Where(m => m.enum_id == 63)
                        .OrderBy(m => m.name).ToList();

                // Archived entries are dropped in memory after the delegate's list has loaded.
                // Each remaining entry is cut down to name and id, the pair the grid needs to show
                // a name for a stored id.
                viewModel.AddRelatedData("species_id", Article_species_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());

                viewModel.AddRelatedData("grade_id", Article_grade_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                // Certification providers, price basis, article type and processing partition come
                // from code enums through EnumDecore rather than from the database. Price basis
                // and processing partition show their short name.
                viewModel.AddRelatedData("cert_id", EnumDecore.Get<Enums.CertificationProviders>().Values
                    .Where(m => !m.archived)
                    .Select(a => new { name = a.name, id = a.id }).ToList());
                viewModel.AddRelatedData("treatment_id", Article_treatment_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                viewModel.AddRelatedData("article_group_id", Article_article_group_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                viewModel.AddRelatedData("price_basis_id", EnumDecore.Get<Enums.PriceBasis>().Values
                    .Where(m => !m.archived)
                    .Select(a => new { name = a.name_short, id = a.id }).ToList());
                viewModel.AddRelatedData("type_id", EnumDecore.Get<Enums.ArticleType>().Values
                    .Where(m => !m.archived)
                    .Select(a => new { name = a.name, id = a.id }).ToList());
                viewModel.AddRelatedData("round_grade_id", Article_round_grade_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                viewModel.AddRelatedData("custom_unit_id", Article_custom_unit_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                viewModel.AddRelatedData("custom_unit_id_2", Article_custom_unit_id_2GridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                viewModel.AddRelatedData("processing_partition_id", EnumDecore.Get<Enums.ProcessingOutputPartition>().Values
                    .Where(m => !m.archived)
                    .Select(a => new { name = a.name_short, id = a.id }).ToList());
                // Called only after all the settings above are made, so any options read from the
                // request URL act on the finished view model.
                viewModel.ApplyUrlOptions();
                ViewData.Model = viewModel;

                // Stores this page's absolute URL in session, replacing any earlier value under
                // the same key.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Marks one article as archived instead of deleting it. An unknown id changes nothing, and
        /// the response is an empty body in every case.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Article(int id)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var item = dbo.article.Find(id);
                if (item != null) 
                   item.archived = true;
                
                // The save runs whether or not a row was found; when nothing was changed, there is
                // nothing for it to write.
                Global.EFSave(dbo, true, true);
                

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Follows the same flow as the act list data action, but over the article table. The
        /// projection must carry the fields the editable grid posts back, because SaveArticleList
        /// receives the same articleGridViewModel type.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]

        public virtual ActionResult GetArticleList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;

                string dataItems = KendoGridHelper.GetFilteredJsonData(
                    dbo,
                    dbo.article.AsQueryable(),
                    skip,
                    take,
                    page,
                    pageSize,
                    defaultSortColumn: "id",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: (p) => new articleGridViewModel
                    {
                        id = p.id,
                        name = p.name,
                        title = p.title,
                        price = p.price,
                        price_basis_id = p.price_basis_id,
                        treatment_id = p.treatment_id,
                        type_id = p.type_id,
                        archived = p.archived,
                        stock_min_quantity = p.stock_min_quantity,
                        processing_partition_id = p.processing_partition_id,
                        species_id = p.species_id,
                        grade_id = p.grade_id,
                        height = p.height,
                        width = p.width,
                        length = p.length,
                        length_min = p.length_min,
                        ean_piece = p.ean_piece,
                        ean_bundle = p.ean_bundle,
                        ean_pack = p.ean_pack,
                        cert_id = p.cert_id,
                        article_group_id = p.article_group_id,
                        special = p.special,
                        external_code = p.external_code,
                        description = p.description,
                        comment = p.comment,
                        packaging_spec = p.packaging_spec,
                        round_grade_id = p.round_grade_id,
                        weight_kg = p.weight_kg,
                        minibundle_rows = p.minibundle_rows,
                        minibundle_columns = p.minibundle_columns,
                        minibundle_spec = p.minibundle_spec,
                        ppp = p.ppp,
                        ppp_columns = p.ppp_columns,
                        height_finish = p.height_finish,
                        width_finish = p.width_finish,
                        stock = p.stock,
                        wr_creator = p.wr_creator,
                        wr_created = p.wr_created,
                        price_purchase = p.price_purchase,
                        price_purchase_reject = p.price_purchase_reject,
                        custom_unit_id = p.custom_unit_id,
                        custom_unit_id_2 = p.custom_unit_id_2,
                        minibundle_total = p.minibundle_total,
                        head_id = p.head_id,
                        account_id = p.account_id
                    },
                    customFilterHandler: Article_GridCustomFilterDelegate,
                    stripFilterHandler: Article_GridStripFilterDelegate,
                    useObjectHandling: use_object_handling);

                return Content(dataItems, "application/json");

            }
        }

        /// <summary>
        /// Receives the rows edited in the article grid and copies only price, archived and
        /// stock_min_quantity onto the stored articles, matching the editable fields set in
        /// ArticleIndex. All other posted values are ignored.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveArticleList(List<articleGridViewModel> items)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Configuration.LazyLoadingEnabled = false;
                // Each item is looked up and saved on its own, so items before a failing one stay
                // saved. For example, with three items and a failure on the second, the first is
                // stored, the error is returned and the third is never reached.
                foreach (var item in items.ToList())
                {
                    try
                    {
                        // The stored row is found by id, and its lazy loading stays off because
                        // only scalar fields are changed.
                        article mItem = dbo.article.SingleOrDefault(m => m.id == item.id);
                    
                        mItem.price = item.price;
						mItem.archived = item.archived;
						mItem.stock_min_quantity = item.stock_min_quantity;
                            
                        Global.EFSave(dbo, true, true);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the lookup, the copying or the save is logged and
                        // ends the whole request with an error object in place of the item list.
                        Exceptions.LogError(ex);
                        return Content(JsonConvert.SerializeObject(new
                        {
                            Error = "Conflicting changes"
                        }), "application/json");
                    }
                }

                
            }
            // On success, the posted items are sent back unchanged, wrapped in an object under
            // Items.
            return Content(JsonConvert.SerializeObject(new
            {
                Items = items
            }), "application/json");
        }
        /// <summary>
        /// Builds the article balance grid with only the type and group lookups, no editable fields
        /// and no initial filter. It renders a fixed view under Views/Manual instead of the view
        /// found by action name.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Article_balanceIndex()
        {

            using (EntitiesB dbo = new EntitiesB())
            {
                var viewModel = new GridViewModel(
                    title: Global.Label("Article Balance"),
                    pageSize: 20
                )
                {AddLink = Global.Path + "Article/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", CacheEnabled = false };
                viewModel.AddSorting(new GridSort{Field = "name", Dir = "asc"});

                dbo.Configuration.LazyLoadingEnabled = false;

                // Uses the same lazy default as ArticleIndex, but in its own delegate field, so
                // the group lookups of the two pages can be replaced independently.
                if (Article_balance_article_group_idGridDelegate == null)
                    Article_balance_article_group_idGridDelegate = (db) => db.article_group.OrderBy(m => m.name).ToList();

                viewModel.AddRelatedData("type_id", EnumDecore.Get<Enums.ArticleType>().Values
                    .Where(m => !m.archived)
                    .Select(a => new { name = a.name, id = a.id }).ToList());
                viewModel.AddRelatedData("article_group_id", Article_balance_article_group_idGridDelegate(dbo)
                    .Where(m => !m.archived)
                    .Select(a => new { a.name, a.id }).ToList());
                viewModel.ApplyUrlOptions();
                ViewData.Model = viewModel;

                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // The model is passed again together with the explicit view path, in addition to
                // being set on ViewData above.
                return View(Global.Path + "Views/Manual/Article_balanceIndex.cshtml",viewModel);
            }
        }
        /// <summary>
        /// Returns article_balance rows as JSON through the same helper. The projection copies
        /// quantities, totals, averages and prices exactly as stored, and this action does no
        /// calculation of its own.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]

        public virtual ActionResult GetArticle_balanceList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                // Allows the balance query the same three-minute command timeout as the other data
                // actions.
                dbo.Database.CommandTimeout = 180;

                // Only the eighteen projected balance columns are serialized, so the grid can
                // filter, sort or aggregate only on fields present in
                // article_balanceGridViewModel.
                string dataItems = KendoGridHelper.GetFilteredJsonData(
                    dbo,
                    dbo.article_balance.AsQueryable(),
                    skip,
                    take,
                    page,
                    pageSize,
                    defaultSortColumn: "id",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: (p) => new article_balanceGridViewModel
                    {
                        id = p.id,
                        name = p.name,
                        title = p.title,
                        quantity = p.quantity,
                        uom = p.uom,
                        treatment_refinement = p.treatment_refinement,
                        length = p.length,
                        pieces = p.pieces,
                        article_group_id = p.article_group_id,
                        type_id = p.type_id,
                        total = p.total,
                        cost_avg = p.cost_avg,
                        sales_price = p.sales_price,
                        round_volume_measured = p.round_volume_measured,
                        round_measured_total = p.round_measured_total,
                        round_volume_reject = p.round_volume_reject,
                        round_total_reject = p.round_total_reject,
                        round_volume_not_measured = p.round_volume_not_measured
                    },
                    customFilterHandler: Article_balance_GridCustomFilterDelegate,
                    stripFilterHandler: Article_balance_GridStripFilterDelegate,
                    useObjectHandling: use_object_handling);

                return Content(dataItems, "application/json");

            }
        }
    }
}

#pragma warning restore 1591
