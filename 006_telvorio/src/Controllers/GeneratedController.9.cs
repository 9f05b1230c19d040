/*
 * Serves the grid and form endpoints for booking rules, bookkeeping numbers, certificate credits
 * and certificate inputs, and each action opens its own EntitiesB context for the request. Index
 * actions build a GridViewModel with sorting, default filters and id-to-name lookup lists, and
 * store the page URL in Session["WR_LAST_GRID_URL"]. The grid then posts to the matching
 * Get...List action, which projects entities into grid view models and hands paging, sorting,
 * filtering and aggregation to KendoGridHelper. Edited grid rows come back as lists to the
 * Save...List actions, which save them one at a time and stop at the first failure. Bookkeeping
 * numbers also have a form: Bookkeeping_numberForm fills the view model and combo lists, and
 * Bookkeeping_numberSave writes it through Bookkeeping_numberFormSaveHelper and redirects
 * according to the action code. Optional delegate fields let other code replace lookup queries or
 * hook into the preview, pre-save and post-save steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using QuabeRio;
using Newtonsoft.Json;
using telvorio.Enums;
using telvorio.Models;
using telvorio.Classes;
using QuabeRio.AppData;
using System.IO;
using Spire.Pdf;
using System.Linq.Expressions;
using System.Data.Entity.SqlServer;
using System.Dynamic;
using Telerik.Reporting;
using Telerik.Reporting.XmlSerialization;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        #region booking_ruleList
        /// <summary>
        /// Returns one page of booking_rule rows as JSON for the grid. The query stays an
        /// IQueryable until KendoGridHelper applies sort, filter, base_filter and aggregate, with
        /// "id" passed as the key field. The lambda maps each entity to a
        /// booking_ruleGridViewModel, and the two delegate fields are passed along for custom
        /// filter handling.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetBooking_ruleList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                // Raises the command timeout to 180 seconds so large filtered or aggregated
                // queries have time to finish.
                dbo.Database.CommandTimeout = 180;
                string data = KendoGridHelper.GetFilteredJsonData(dbo, dbo.booking_rule.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new booking_ruleGridViewModel
                {
                    id = p.id,
                    booking_id = p.booking_id,
                    priority = p.priority,
                    height_min = p.height_min,
                    height = p.height,
                    width_min = p.width_min,
                    width = p.width,
                    length_min = p.length_min,
                    length = p.length,
                    kd_percent = p.kd_percent,
                    mark = p.mark,
                    grade_id = p.grade_id,
                    species_id = p.species_id,
                    treatment_id = p.treatment_id,
                    profile_id = p.profile_id,
                    account_id = p.account_id,
                    instruction = p.instruction,
                    cert_id = p.cert_id,
                    pefc_percent_min = p.pefc_percent_min,
                    pefc_percent = p.pefc_percent
                }, Booking_rule_GridCustomFilterDelegate, Booking_rule_GridStripFilterDelegate, use_object_handling);
                return Content(data, "application/json");
            }
        }

        /// <summary>
        /// Saves edited grid rows. Each row is looked up by id, or a new booking_rule is added when
        /// no row has that id, and then every field is copied over and saved. The response echoes
        /// the items with their ids updated.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveBooking_ruleList(List<booking_ruleGridViewModel> items)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Configuration.LazyLoadingEnabled = false;
                // Iterates a copy made by ToList. Each item gets its own Global.EFSave call, so
                // when a later item fails, the earlier ones have already gone through the save and
                // the response reports only the error.
                foreach (booking_ruleGridViewModel item in items.ToList())
                {
                    try
                    {
                        // SingleOrDefault throws if more than one row matches, and that lands in
                        // the catch below. For example, item.id = 0 usually matches nothing, so
                        // Add attaches a fresh entity to fill in.
                        var data = dbo.booking_rule.SingleOrDefault(m => m.id == item.id) ?? dbo.booking_rule.Add(new booking_rule());
						data.id = item.id;
						data.booking_id = item.booking_id;
						data.priority = item.priority;
						data.height_min = item.height_min;
						data.height = item.height;
						data.width_min = item.width_min;
						data.width = item.width;
						data.length_min = item.length_min;
						data.length = item.length;
						data.kd_percent = item.kd_percent;
						data.mark = item.mark;
						data.grade_id = item.grade_id;
						data.species_id = item.species_id;
						data.treatment_id = item.treatment_id;
						data.profile_id = item.profile_id;
						data.account_id = item.account_id;
						data.instruction = item.instruction;
						data.cert_id = item.cert_id;
						data.pefc_percent_min = item.pefc_percent_min;
						data.pefc_percent = item.pefc_percent;
                        Global.EFSave(dbo);
						// Writes the id back after saving, so a newly inserted row returns to the
						// grid with the id held by the saved entity rather than the one sent in.
						item.id = data.id;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the lookup, the copy or the save is logged and
                        // reported to the grid as the generic "Conflicting changes" message, and
                        // the remaining items are not processed.
                        Exceptions.LogError(ex);
                        return Content(JsonConvert.SerializeObject(new 
                        { 
                            Errors = "Conflicting changes" 
                        }), "application/json");
                    }
                }
            }
            return Content(JsonConvert.SerializeObject(new 
            { 
                Data = items
            }), "application/json");
        }
        #endregion
        #region bookkeeping_numberForm
        /// <summary>
        /// Builds the edit form for one bookkeeping_number. An id with no matching row, such as the
        /// default 0, yields a blank entity. The saved flag reaches the view through model_saved.
        /// </summary>
        public virtual ActionResult Bookkeeping_numberForm(long id = 0, bool copy = false, bool saved = false)
        {
            var mdl = new bookkeeping_numberFormViewModel();
            using (EntitiesB dbo = new EntitiesB())
            {
                mdl.item = dbo.bookkeeping_number.Find(id);
                if (mdl.item == null) { mdl.item = new bookkeeping_number(); }
                // The default lookup is assigned only when the field is null, so a delegate set
                // elsewhere takes precedence. It lists accounts that are not archived plus the one
                // already on the item, so an archived account that is already chosen, say
                // account_id 7, still appears in the dropdown. The article and article group
                // lookups below follow the same rule.
                if (Bookkeeping_number_account_idFormDelegate == null) { Bookkeeping_number_account_idFormDelegate = (mdl2, dbo2 ) => dbo2.account.Where(m=>!m.archived || m.id == mdl2.item.account_id).OrderBy(m=>m.name).ToList(); }
                mdl.ComboLists.Add("item.account_id", Bookkeeping_number_account_idFormDelegate(mdl, dbo), "id", "name");
                if (Bookkeeping_number_article_idFormDelegate == null) { Bookkeeping_number_article_idFormDelegate = (mdl2, dbo2 ) => dbo2.article.Where(m=>!m.archived || m.id == mdl2.item.article_id).OrderBy(m=>m.name).ToList(); }
                mdl.ComboLists.Add("item.article_id", Bookkeeping_number_article_idFormDelegate(mdl, dbo), "id", "name");
                #pragma warning disable 612, 618
                mdl.ComboLists.Add("item.article_type_id", EnumDecore.Get<ArticleType>().Values);
                #pragma warning restore 612, 618
                #pragma warning disable 612, 618
                mdl.ComboLists.Add("item.region_id", EnumDecore.Get<DefaultRegion>().Values);
                #pragma warning restore 612, 618
                #pragma warning disable 612, 618
                mdl.ComboLists.Add("item.goods_only_id", EnumDecore.Get<YesNo>().Values);
                #pragma warning restore 612, 618
                #pragma warning disable 612, 618
                mdl.ComboLists.Add("item.agent_deals_only_id", EnumDecore.Get<YesNo>().Values);
                #pragma warning restore 612, 618
                if (Bookkeeping_number_article_group_idFormDelegate == null) { Bookkeeping_number_article_group_idFormDelegate = (mdl2, dbo2 ) => dbo2.article_group.Where(m=>!m.archived || m.id == mdl2.item.article_group_id).OrderBy(m=>m.name).ToList(); }
                mdl.ComboLists.Add("item.article_group_id", Bookkeeping_number_article_group_idFormDelegate(mdl, dbo), "id", "name");
                // The preview hook runs after all combo lists are filled and may return a
                // different view model, which is then the one the view receives.
                if (Bookkeeping_number_FormPreviewDelegate != null) { mdl = Bookkeeping_number_FormPreviewDelegate(mdl); };
                // Runs after the preview hook, so a copy always shows id 0 whatever the hook
                // returned. With id 0 the save helper's Find matches nothing unless a row has id
                // 0, so a new row is added and the existing values are kept.
                if (copy == true) { mdl.item.id = 0; }
                mdl.model_saved = saved;
                return View(mdl);
            }
        }

        /// <summary>
        /// ValidateInput(false) turns off ASP.NET request validation for this post, so submitted
        /// fields containing markup-like text are accepted. After saving, the action code picks the
        /// redirect: 22 goes to the last grid URL in mobile mode or to Home/Blank otherwise, 25
        /// opens an empty form, 23 reopens the saved row as a copy, and any other value reopens the
        /// saved row.
        /// </summary>
        [HttpPost, ValidateInput(false)]
        public virtual ActionResult Bookkeeping_numberSave(bookkeeping_numberFormViewModel model, int action = 0)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var item = Bookkeeping_numberFormSaveHelper(dbo, model, Request);
                model.item = item;
                // The URL comes from the session key that the Index actions set, so the user lands
                // back on the last grid they opened.
                if (Global.ViewModeMobile == true && action == 22) return this.Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                if (action == 25) return RedirectToAction("Bookkeeping_numberForm", NameConst, new { id = 0, saved = true });
                // For example, action 23 with saved id 15 redirects to Bookkeeping_numberForm with
                // id 15, copy true and saved true, so the form loads row 15 and then clears its
                // id.
                return RedirectToAction("Bookkeeping_numberForm", NameConst, new { id = item.id, copy = action == 23, saved = true });
            }
        }

        /// <summary>
        /// Finds the row by model.item.id or adds a new one, copies the editable fields, lets the
        /// pre-save hook adjust or replace the entity, saves, and then runs the post-save hook. The
        /// caller reads the redirect id from the returned entity after the save.
        /// </summary>
        public static bookkeeping_number Bookkeeping_numberFormSaveHelper(EntitiesB db, bookkeeping_numberFormViewModel model, HttpRequestBase request)
        {
            var data = db.bookkeeping_number.Find(model.item.id);
            if (data == null)
            { data = db.bookkeeping_number.Add(new bookkeeping_number()); }
            data.number_code = model.item.number_code;
            data.article_id = model.item.article_id;
            data.article_type_id = model.item.article_type_id;
            data.account_id = model.item.account_id;
            data.region_id = model.item.region_id;
            data.goods_only_id = model.item.goods_only_id;
            data.agent_deals_only_id = model.item.agent_deals_only_id;
            data.archived = model.item.archived;
            data.article_group_id = model.item.article_group_id;
            data.purchase = model.item.purchase;
            // The hook's return value replaces data, so whatever it returns is the entity passed
            // back to the caller.
            if (Bookkeeping_number_FormPreSaveDelegate != null)
            { data = Bookkeeping_number_FormPreSaveDelegate(db, model, data); }
            Global.EFSave(db);
            // The post-save hook runs only after Global.EFSave, so it sees the stored state. It
            // gets the model and the context but not the entity.
            if (Bookkeeping_number_FormPostSaveDelegate != null)
            { Bookkeeping_number_FormPostSaveDelegate(model, db); }
            return data;
      }
        #endregion
        #region Bookkeeping_numberIndex
        /// <summary>
        /// Sets up the bookkeeping number grid. Its add link opens the form with id 0 in the "main"
        /// target, or in the same window in mobile mode. The grid starts filtered to archived = 0,
        /// sorted by number_code ascending, and carries name lists for the foreign-key and enum
        /// columns.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Bookkeeping_numberIndex()
        {
            using (var dbo = new EntitiesB())
            {
                var mdl = new GridViewModel(Global.Label("Bookkeeping Number"), 20, false);
                mdl.AddLink = Global.Path + "Generated/Bookkeeping_numberForm/0";
                mdl.AddTarget = Global.ViewModeMobile ? "_self" : "main";
                mdl.Filter.Add("archived", "0");
                mdl.CacheEnabled = false;
                mdl.AddSorting(new GridSort { Field = "number_code", Dir = "asc" });
                dbo.Configuration.LazyLoadingEnabled = false;
                // Each default lookup is installed only if the field is still null. Unlike the
                // form lookups, these return every row, and archived ones are dropped in memory by
                // the Where calls below, after ToList has already loaded them.
                if (Bookkeeping_number_account_idGridDelegate == null) { Bookkeeping_number_account_idGridDelegate = (dbo2) => dbo2.account.OrderBy(m=>m.name).ToList(); }
                if (Bookkeeping_number_article_idGridDelegate == null) { Bookkeeping_number_article_idGridDelegate = (dbo2) => dbo2.article.OrderBy(m=>m.name).ToList(); }
                if (Bookkeeping_number_article_group_idGridDelegate == null) { Bookkeeping_number_article_group_idGridDelegate = (dbo2) => dbo2.article_group.OrderBy(m=>m.name).ToList(); }
                // Related data pairs each id with a display name, for example { Name = the
                // account's name, Id = 7 }. Archived entries are left out, so an archived
                // account's id has no entry in this list.
                mdl.AddRelatedData("account_id", 
                                    Bookkeeping_number_account_idGridDelegate(dbo).Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
                mdl.AddRelatedData("article_id", 
                                    Bookkeeping_number_article_idGridDelegate(dbo).Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
#pragma warning disable 612, 618
                // Enum values go through the same filter, which drops any EnumDecore value whose
                // archived flag is set.
                mdl.AddRelatedData("article_type_id", 
                                    EnumDecore.Get<ArticleType>().Values.Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
#pragma warning restore 612, 618
#pragma warning disable 612, 618
                mdl.AddRelatedData("region_id", 
                                    EnumDecore.Get<DefaultRegion>().Values.Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
#pragma warning restore 612, 618
#pragma warning disable 612, 618
                mdl.AddRelatedData("goods_only_id", 
                                    EnumDecore.Get<YesNo>().Values.Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
#pragma warning restore 612, 618
#pragma warning disable 612, 618
                mdl.AddRelatedData("agent_deals_only_id", 
                                    EnumDecore.Get<YesNo>().Values.Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
#pragma warning restore 612, 618
                mdl.AddRelatedData("article_group_id", 
                                    Bookkeeping_number_article_group_idGridDelegate(dbo).Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
                mdl.ApplyUrlOptions();
                ViewData.Model = mdl;
                // Stores the grid's full URL so that Bookkeeping_numberSave with action 22 in
                // mobile mode can redirect back to it. Every Index action here writes the same
                // key, so the most recent one wins.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Archives by setting the archived flag instead of removing the row, and the index's
        /// default archived = 0 filter then hides it. An unknown id changes nothing but still calls
        /// Global.EFSave and returns an empty result.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Bookkeeping_number(int id)
        {
            using (var dbo = new EntitiesB())
            {
                var item = dbo.bookkeeping_number.Find(id);
                if (item != null) { item.archived = true; }
                Global.EFSave(dbo);
                return new EmptyResult();
            }
        }
        #endregion
        #region bookkeeping_numberList
        /// <summary>
        /// Uses the same paging pipeline as the booking rule list. The archived flag is projected,
        /// so filters on that column, such as the index's default archived = 0, have a field to
        /// match.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetBookkeeping_numberList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;
                string data = KendoGridHelper.GetFilteredJsonData(dbo, dbo.bookkeeping_number.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new bookkeeping_numberGridViewModel
                {
                    id = p.id,
                    number_code = p.number_code,
                    article_id = p.article_id,
                    article_type_id = p.article_type_id,
                    account_id = p.account_id,
                    region_id = p.region_id,
                    goods_only_id = p.goods_only_id,
                    agent_deals_only_id = p.agent_deals_only_id,
                    archived = p.archived,
                    article_group_id = p.article_group_id,
                    purchase = p.purchase
                }, Bookkeeping_number_GridCustomFilterDelegate, Bookkeeping_number_GridStripFilterDelegate, use_object_handling);
                return Content(data, "application/json");
            }
        }
        #endregion
        #region Cert_creditIndex
        /// <summary>
        /// Sets up an editable certificate credit grid. Edits post to SaveCert_creditList, and id,
        /// species_id and effective_month are registered through AddEditableField. Rows start
        /// sorted by species_id descending, and species names for that column come from
        /// non-archived species.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Cert_creditIndex()
        {
            using (var dbo = new EntitiesB())
            {
                var mdl = new GridViewModel(Global.Label("Cert Credit"), 20, false);
                mdl.AddLink = Global.Path + "";
                mdl.AddTarget = Global.ViewModeMobile ? "_self" : "";
                mdl.CacheEnabled = false;
                mdl.EditDataUrl = Global.Path + "Generated/SaveCert_creditList";
                mdl.AddEditableField(new string[] {"id","species_id","effective_month"});
                mdl.AddSorting(new GridSort { Field = "species_id", Dir = "desc" });
                dbo.Configuration.LazyLoadingEnabled = false;
                // As with the other grid lookups, the default loads all species ordered by name
                // and is kept only if no delegate was set. The archived filter below runs in
                // memory.
                if (Cert_credit_species_idGridDelegate == null) { Cert_credit_species_idGridDelegate = (dbo2) => dbo2.species.OrderBy(m=>m.name).ToList(); }
                mdl.AddRelatedData("species_id", 
                                    Cert_credit_species_idGridDelegate(dbo).Where(m => m.archived == false)
                                    .Select(a => new { Name = a.name, Id = a.id }).ToList());
                mdl.ApplyUrlOptions();
                ViewData.Model = mdl;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        #endregion
        #region cert_creditList
        /// <summary>
        /// Projects cert_credit rows, including the PEFC and FSC volume figures and the wr_created
        /// and wr_creator columns, and hands paging, sorting and filtering to KendoGridHelper like
        /// the other list actions.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetCert_creditList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;
                string data = KendoGridHelper.GetFilteredJsonData(dbo, dbo.cert_credit.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new cert_creditGridViewModel
                {
                    id = p.id,
                    species_id = p.species_id,
                    effective_month = p.effective_month,
                    pefc_credit_volume = p.pefc_credit_volume,
                    pefc_total_volume = p.pefc_total_volume,
                    fsc_credit_volume = p.fsc_credit_volume,
                    wr_created = p.wr_created,
                    wr_creator = p.wr_creator
                }, Cert_credit_GridCustomFilterDelegate, Cert_credit_GridStripFilterDelegate, use_object_handling);
                return Content(data, "application/json");
            }
        }

        /// <summary>
        /// Saves edited credit rows one at a time. The lookup and field copying happen inside
        /// EditableGridHelper.SaveCertCreditMonth, and this action only calls Global.EFSave after
        /// each one. Unlike the booking rule save, this action writes nothing back onto the items
        /// before returning them.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveCert_creditList(List<cert_creditGridViewModel> items)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Configuration.LazyLoadingEnabled = false;
                // As in the booking rule save, the first failing item is logged and ends the loop
                // with a "Conflicting changes" reply. Items before it have already gone through
                // Global.EFSave.
                foreach (cert_creditGridViewModel item in items.ToList())
                {
                    try
                    {
                        EditableGridHelper.SaveCertCreditMonth(dbo, item);
                        Global.EFSave(dbo);
                    }
                    catch (Exception ex)
                    {
                        Exceptions.LogError(ex);
                        return Content(JsonConvert.SerializeObject(new 
                        { 
                            Errors = "Conflicting changes" 
                        }), "application/json");
                    }
                }
            }
            return Content(JsonConvert.SerializeObject(new 
            { 
                Data = items
            }), "application/json");
        }
        #endregion
        #region Cert_inIndex
        /// <summary>
        /// Sets up the certificate input grid sorted by yr descending. It has no edit URL, editable
        /// fields or related name lists, unlike the credit grid.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Cert_inIndex()
        {
            using (var dbo = new EntitiesB())
            {
                var mdl = new GridViewModel(Global.Label("Cert In"), 20, false);
                mdl.AddLink = Global.Path + "";
                mdl.AddTarget = Global.ViewModeMobile ? "_self" : "";
                mdl.CacheEnabled = false;
                mdl.AddSorting(new GridSort { Field = "yr", Dir = "desc" });
                dbo.Configuration.LazyLoadingEnabled = false;
                mdl.ApplyUrlOptions();
                ViewData.Model = mdl;
                // Overwrites the shared last-grid URL, so a later mobile save with action 22 would
                // return here.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        #endregion
    }
}
