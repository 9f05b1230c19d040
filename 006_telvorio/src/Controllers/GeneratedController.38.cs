/*
 * Serves two grid screens over round-range data: a change list and a log list. Each screen has a
 * pair of actions: an Index action builds a GridViewModel with a title, a default descending sort,
 * an add link and lookup lists for foreign-key columns, stores the request URL in session and
 * renders the view. A POST action then returns the grid rows as a JSON string built by
 * KendoGridHelper from the paging, sort, filter and aggregate arguments. The lookup loaders are
 * delegate fields that the Index actions fill with defaults only while they are null, so a
 * delegate assigned earlier is kept. Each action opens and disposes its own EntitiesB context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        /// <summary>
        /// Index action for the change-list grid; it builds the model and lookup data, and the rows
        /// themselves come later from GetRound_range_changes_listList.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Round_range_changes_listIndex()
        {
            // Every lookup is turned into a list with ToList before this context is disposed, so
            // the view can still read the model after the using block ends.
            using (QuabeRio.AppData.EntitiesB bo = new QuabeRio.AppData.EntitiesB())
            {
                // The title goes through Global.Label, and the add link opens with target "_self"
                // in mobile view mode and "main" otherwise.
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Round Range Changes"), 20, false) {AddLink = QuabeRio.Global.Path+"Stock/Round_link/0",AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main" , CacheEnabled = false  };
                // Default order puts the largest price_diff first.
                model.AddSorting(new QuabeRio.GridSort() { Field = "price_diff", Dir = "desc" });

                // With lazy loading off, navigation properties on the entities loaded below are
                // not fetched from the database when accessed.
                bo.Configuration.LazyLoadingEnabled = false;
                // A default loader is installed only while the field is null; a delegate set
                // earlier is used as it stands.
                if (Round_range_changes_list_article_idGridDelegate == null)
                {
                    // The default loads the whole article_dyn table, ordered by name, into memory.
                    Round_range_changes_list_article_idGridDelegate = (dbo) => dbo.article_dyn.OrderBy(m => m.name).ToList();
                }
                if (Round_range_changes_list_account_id_fromGridDelegate == null)
                {
                    // Both account columns default to the same query but use separate fields, so
                    // each can be replaced on its own.
                    Round_range_changes_list_account_id_fromGridDelegate = (dbo) => dbo.account.OrderBy(m => m.name).ToList();
                }
                if (Round_range_changes_list_account_id_toGridDelegate == null)
                {
                    Round_range_changes_list_account_id_toGridDelegate = (dbo) => dbo.account.OrderBy(m => m.name).ToList();
                }
                if (Round_range_changes_list_wr_creatorGridDelegate == null)
                {
                    Round_range_changes_list_wr_creatorGridDelegate = (dbo) => dbo.wr_user.OrderBy(m => m.name).ToList();
                }
                // Each lookup becomes Text/Value pairs keyed by column name. The archived filter
                // runs in memory on the list the delegate returns, so a replacement delegate need
                // not drop archived rows but must return items with archived, name and id; for
                // example, three accounts with one archived yield two pairs.
                model.AddRelatedData("article_id",Round_range_changes_list_article_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("account_id_from",Round_range_changes_list_account_id_fromGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("account_id_to",Round_range_changes_list_account_id_toGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("wr_creator",Round_range_changes_list_wr_creatorGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.ApplyUrlOptions();
                this.ViewData.Model = model;
                // Saves the absolute URL of this grid request in session under WR_LAST_GRID_URL.
                this.Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// POST endpoint that the change-list grid calls for its data; cache_include_history is
        /// accepted here but is not passed on to the helper.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetRound_range_changes_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (QuabeRio.AppData.EntitiesB bo = new QuabeRio.AppData.EntitiesB())
            {
                // Entity Framework counts this timeout in seconds, so each query here may run for
                // up to three minutes.
                bo.Database.CommandTimeout = 180;
                // Only a query is built here; the helper adds filtering, sorting and paging before
                // it runs.
                var objects = bo.round_range_changes_list.AsQueryable();
                // Copies each row column by column into the grid model; a property added to the
                // view model but not listed here keeps its default value.
                Func<QuabeRio.AppData.round_range_changes_list, telvorio.Models.round_range_changes_listGridViewModel> converter = p => new telvorio.Models.round_range_changes_listGridViewModel { id = p.id,    number_full = p.number_full,    sentdate = p.sentdate,    wr_creator = p.wr_creator,    load_move_id = p.load_move_id,    reason = p.reason,    description = p.description,    price_diff = p.price_diff,    article_id = p.article_id,    account_id_from = p.account_id_from,    account_id_to = p.account_id_to,    measured_time = p.measured_time,    wr_created = p.wr_created};
                // "id" is passed as the key field name, along with the custom and strip filter
                // delegates for this grid; base_filter and use_object_handling are passed through
                // unchanged.
                String json = QuabeRio.KendoGridHelper.GetFilteredJsonData(bo, objects, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, converter, Round_range_changes_list_GridCustomFilterDelegate, Round_range_changes_list_GridStripFilterDelegate,use_object_handling);
                // The helper already returns serialized text, so it is written out as is with a
                // JSON content type.
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Index action for the log-list grid; it follows the same steps as the change-list Index
        /// with more lookup columns.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Round_range_log_listIndex()
        {
            using (QuabeRio.AppData.EntitiesB bo = new QuabeRio.AppData.EntitiesB())
            {
                // The add link goes to the same route as the change list, written here in lower
                // case.
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Roundwood Logs"), 20, false) {AddLink = QuabeRio.Global.Path+"stock/round_link/0",AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main" , CacheEnabled = false  };
                // Default order puts the largest diameter_narrow first.
                model.AddSorting(new QuabeRio.GridSort() { Field = "diameter_narrow", Dir = "desc" });

                bo.Configuration.LazyLoadingEnabled = false;
                if (Round_range_log_list_load_move_idGridDelegate == null)
                {
                    // Load documents are ordered and labelled by number_full, not by name.
                    Round_range_log_list_load_move_idGridDelegate = (dbo) => dbo.load_move_doc.OrderBy(m => m.number_full).ToList();
                }
                if (Round_range_log_list_round_grade_idGridDelegate == null)
                {
                    Round_range_log_list_round_grade_idGridDelegate = (dbo) => dbo.round_grade.OrderBy(m => m.name).ToList();
                }
                if (Round_range_log_list_round_range_id_stockGridDelegate == null)
                {
                    // round_range feeds two columns, round_range_id_stock and round_range_id, each
                    // through its own delegate field.
                    Round_range_log_list_round_range_id_stockGridDelegate = (dbo) => dbo.round_range.OrderBy(m => m.name).ToList();
                }
                if (Round_range_log_list_species_idGridDelegate == null)
                {
                    Round_range_log_list_species_idGridDelegate = (dbo) => dbo.species.OrderBy(m => m.name).ToList();
                }
                if (Round_range_log_list_location_idGridDelegate == null)
                {
                    Round_range_log_list_location_idGridDelegate = (dbo) => dbo.location.OrderBy(m => m.name).ToList();
                }
                if (Round_range_log_list_article_idGridDelegate == null)
                {
                    Round_range_log_list_article_idGridDelegate = (dbo) => dbo.article.OrderBy(m => m.name).ToList();
                }
                if (Round_range_log_list_round_range_idGridDelegate == null)
                {
                    Round_range_log_list_round_range_idGridDelegate = (dbo) => dbo.round_range.OrderBy(m => m.name).ToList();
                }
                // As above, archived rows are dropped in memory after the delegate has returned
                // its full list.
                model.AddRelatedData("load_move_id",Round_range_log_list_load_move_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.number_full, Value = a.id }).ToList());
                model.AddRelatedData("round_grade_id",Round_range_log_list_round_grade_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                // Enum-backed columns get their pairs from EnumDecore.Get<T>().Values instead of
                // the database, filtered and shaped the same way.
                model.AddRelatedData("reject_reason_id",QuabeRio.EnumDecore.Get<telvorio.Enums.RoundRejectReason>().Values.Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("round_range_id_stock",Round_range_log_list_round_range_id_stockGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("species_id",Round_range_log_list_species_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("cert_id",QuabeRio.EnumDecore.Get<telvorio.Enums.CertificationProviders>().Values.Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("location_id",Round_range_log_list_location_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("article_id",Round_range_log_list_article_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("round_range_id",Round_range_log_list_round_range_idGridDelegate(bo).Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("origin_id",QuabeRio.EnumDecore.Get<telvorio.Enums.GoodsRecordOrigin>().Values.Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.AddRelatedData("type_id",QuabeRio.EnumDecore.Get<telvorio.Enums.GoodsRecordType>().Values.Where(m=>m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
                model.ApplyUrlOptions();
                this.ViewData.Model = model;
                this.Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// POST endpoint for the log-list grid; it differs from the change-list endpoint only in
        /// entity set, converter and filter delegates.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetRound_range_log_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (QuabeRio.AppData.EntitiesB bo = new QuabeRio.AppData.EntitiesB())
            {
                bo.Database.CommandTimeout = 180;
                var objects = bo.round_range_log_list.AsQueryable();
                // Maps every listed column of the log view into the grid model, deleted_at
                // included, so the grid can show or filter on any of them.
                Func<QuabeRio.AppData.round_range_log_list, telvorio.Models.round_range_log_listGridViewModel> converter = p => new telvorio.Models.round_range_log_listGridViewModel { id = p.id,    load_move_id = p.load_move_id,    number_full = p.number_full,    diameter_narrow = p.diameter_narrow,    diameter_wide = p.diameter_wide,    volume_measured = p.volume_measured,    volume_nominal = p.volume_nominal,    round_grade_id = p.round_grade_id,    reject_reason_id = p.reject_reason_id,    length_measured = p.length_measured,    length_nominal = p.length_nominal,    measured_time = p.measured_time,    measurement_data = p.measurement_data,    diameter_narrow_bark = p.diameter_narrow_bark,    warpness = p.warpness,    round_range_id_stock = p.round_range_id_stock,    sort_nr = p.sort_nr,    doc_info = p.doc_info,    sentdate = p.sentdate,    arrival_date = p.arrival_date,    species_id = p.species_id,    length = p.length,    vep_open = p.vep_open,    account_from = p.account_from,    account_to = p.account_to,    contract_no = p.contract_no,    cadastre_code = p.cadastre_code,    forest_notice = p.forest_notice,    quantity = p.quantity,    quantity_estimate = p.quantity_estimate,    load_move_measured_time = p.load_move_measured_time,    cert_id = p.cert_id,    pefc_percent = p.pefc_percent,    total = p.total,    instrument_number = p.instrument_number,    invoice = p.invoice,    origin_id = p.origin_id,    type_id = p.type_id,    location_id = p.location_id,    measured = p.measured,    last_upload = p.last_upload,    fsc = p.fsc,    waiting_action = p.waiting_action,    stock_date = p.stock_date,    article_id = p.article_id,    price = p.price,    range_group = p.range_group,    round_range_id = p.round_range_id,    volume = p.volume,    total_range = p.total_range,    price_range = p.price_range,    deleted_at = p.deleted_at};
                // Same helper call as the change list, with this grid's custom and strip filter
                // delegates.
                String json = QuabeRio.KendoGridHelper.GetFilteredJsonData(bo, objects, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, converter, Round_range_log_list_GridCustomFilterDelegate, Round_range_log_list_GridStripFilterDelegate,use_object_handling);
                return Content(json, "application/json");
            }
        }

    }
}
