/*
 * Serves grid pages, JSON grid data and archiving for general rules and grades, grid pages and
 * data for invoice commissions and invoice expense rows, and an edit form for grades, all as
 * actions of one partial controller. Each Index action builds a GridViewModel with a default sort
 * (and, where the table has one, an archived = 0 filter), fills dropdown data for foreign-key
 * columns, stores its own URL in session and renders the view. The matching Get…List action
 * answers the grid's POSTs by passing a queryable table and a row projection to KendoGridHelper.
 * Archiving sets a flag rather than deleting, so the default filter hides such rows. The grade
 * form loads or creates an entity, saves it through GradeFormSaveHelper and redirects by the
 * posted action code, with optional hook delegates around display and save.
 */
#pragma warning disable 1591

using System.Linq;
using System.Web.Mvc;

namespace telvorio.Controllers {
    public partial class GeneratedController : Controller {
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult General_ruleIndex() {
            using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB()) {
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("General Rules"), 20, false);
                // The add button opens the form with id 0, which GradeForm-style actions treat as
                // a new record because Find(0) finds nothing.
                model.AddLink = QuabeRio.Global.Path + "Generated/General_ruleForm/0";
                model.AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main";
                // Hides archived rows by default, which pairs with Archive_General_rule only
                // flagging rows instead of removing them.
                model.Filter.Add("archived", "0");
                model.CacheEnabled = false;
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "id", Dir = "desc" } });
                // Lazy loading is off, so the dropdown lists below get only the columns of their
                // own tables and no navigation properties are pulled in while projecting them.
                dbo.Configuration.LazyLoadingEnabled = false;
                // Each lookup delegate is created only when still null, so a delegate assigned
                // elsewhere beforehand replaces this default source, and once set it is reused on
                // later requests.
                if (General_rule_in_article_idGridDelegate == null) {
                    General_rule_in_article_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.article.OrderBy(m => m.name).ToList();
                    };
                }
                if (General_rule_out_article_idGridDelegate == null) {
                    General_rule_out_article_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        // Output articles use the same article list as input articles, but through
                        // their own delegate so each column's source can be replaced separately.
                        return db.article.OrderBy(m => m.name).ToList();
                    };
                }
                if (General_rule_in_article_group_idGridDelegate == null) {
                    General_rule_in_article_group_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.article_group.OrderBy(m => m.name).ToList();
                    };
                }
                if (General_rule_in_grade_idGridDelegate == null) {
                    General_rule_in_grade_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.grade.OrderBy(m => m.name).ToList();
                    };
                }
                if (General_rule_in_profile_idGridDelegate == null) {
                    General_rule_in_profile_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.profile.OrderBy(m => m.name).ToList();
                    };
                }
                if (General_rule_in_species_idGridDelegate == null) {
                    General_rule_in_species_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.species.OrderBy(m => m.name).ToList();
                    };
                }
                if (General_rule_in_treatment_idGridDelegate == null) {
                    General_rule_in_treatment_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.treatment.OrderBy(m => m.name).ToList();
                    };
                }
                // Each AddRelatedData call keys the list by the grid column name and turns
                // non-archived rows into text/value pairs; since the default delegate already
                // calls ToList, this filter and projection run in memory. Example: articles B
                // (archived) and A come back as [A, B] and end up as one pair, A.
                model.AddRelatedData("in_article_id", General_rule_in_article_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("out_article_id", General_rule_out_article_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("in_article_group_id", General_rule_in_article_group_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("in_grade_id", General_rule_in_grade_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("in_profile_id", General_rule_in_profile_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("in_species_id", General_rule_in_species_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("in_treatment_id", General_rule_in_treatment_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                // Runs after all defaults and lookup data are set on the model.
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Remembered so GradeSave can send a mobile user back to the last grid they
                // opened.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [HttpPost()]
        public virtual ActionResult Archive_General_rule(int id) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                QuabeRio.AppData.general_rule item = db.general_rule.Find(id);
                if ((item != null)) {
                    item.archived = true;
                }
                QuabeRio.Global.EFSave(db, true, true);
                return new EmptyResult();
            }
        }
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetGeneral_ruleList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                // Entity Framework reads this value in seconds, so each grid query may run for up
                // to three minutes before it times out.
                db.Database.CommandTimeout = 180;
                var iqueryableItems = db.general_rule.AsQueryable();
                // A Func rather than an expression tree, so this mapping runs on entities already
                // materialized in memory and cannot be turned into SQL.
                var viewModelItems = new System.Func<QuabeRio.AppData.general_rule, telvorio.Models.general_ruleGridViewModel>(p => new telvorio.Models.general_ruleGridViewModel {
                    id = p.id,
                    in_article_id = p.in_article_id,
                    in_article_group_id = p.in_article_group_id,
                    in_species_id = p.in_species_id,
                    in_treatment_id = p.in_treatment_id,
                    in_profile_id = p.in_profile_id,
                    in_grade_id = p.in_grade_id,
                    out_intrastat = p.out_intrastat,
                    out_pefc_classification = p.out_pefc_classification,
                    out_fsc_classification = p.out_fsc_classification,
                    comment = p.comment,
                    archived = p.archived
                }
                );
                // Hands the request's skip/take/page/pageSize, sort, filter, base filter and
                // aggregates, in the shape a Kendo UI grid data source sends, to the helper
                // together with the projection and the entity's custom and strip filter hooks; the
                // result is already a JSON string.
                var json = QuabeRio.KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.general_rule, telvorio.Models.general_ruleGridViewModel>(db, iqueryableItems, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, viewModelItems, General_rule_GridCustomFilterDelegate, General_rule_GridStripFilterDelegate, use_object_handling);
                return Content(json, "application/json");
            }
        }
        /// <summary>
        /// With the default id 0, Find returns nothing and the form shows an empty new grade.
        /// </summary>
        public virtual ActionResult GradeForm(long id = 0L, bool copy = false, bool saved = false) {
            telvorio.Models.gradeFormViewModel model = new telvorio.Models.gradeFormViewModel();
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                model.item = db.grade.Find(id);
                if ((model.item == null)) {
                    model.item = new QuabeRio.AppData.grade();
                }
                // The preview hook may return a different model object, which then replaces the
                // one loaded above.
                if ((Grade_FormPreviewDelegate != null)) {
                    model = Grade_FormPreviewDelegate(model);
                }
                // Clearing the id after the preview hook makes the next save insert a new row:
                // GradeFormSaveHelper finds no grade with id 0 and adds one. Example: opening id 7
                // with copy=true shows grade 7's values and saves as a new grade.
                if (copy) {
                    model.item.id = 0;
                }
                model.model_saved = saved;
                return View(model);
            }
        }

        [HttpPost()]
        [ValidateInput(false)]
        public virtual ActionResult GradeSave(telvorio.Models.gradeFormViewModel model, int action = 0) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                QuabeRio.AppData.grade item = GradeFormSaveHelper(db, model, Request);
                model.item = item;
                // Action 22 is checked for mobile first; on mobile it returns to the grid URL
                // stored by the Index actions, otherwise to the Blank page of Home.
                if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                // Action 25 opens an empty form in copy mode, so it keeps no data from the grade
                // just saved.
                if (action == 25) return RedirectToAction("GradeForm", NameConst, new { id = 0, copy = true });
                // Any other action code reopens the saved grade with the saved flag set; action 23
                // also sets copy, so the form shows the saved values under id 0 for saving as a
                // new grade. Example: action 23 after saving grade 12 redirects to GradeForm with
                // id 12, copy true, saved true.
                return RedirectToAction("GradeForm", NameConst, new { id = item.id, copy = action == 23, saved = true });
            }
        }
        /// <summary>
        /// Static so other code can save a grade with its own context and model; it returns the
        /// entity written, or whatever the pre-save hook put in its place.
        /// </summary>
        public static QuabeRio.AppData.grade GradeFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.gradeFormViewModel model, System.Web.HttpRequestBase request) {
            QuabeRio.AppData.grade item = db.grade.Find(model.item.id);
            if ((item == null)) {
                // An id of 0 or one not in the table adds a new tracked grade, so a form for a
                // missing id saves as a new row instead of failing.
                item = db.grade.Add(new QuabeRio.AppData.grade());
            }
            // Each editable field is copied one by one from the posted model; fields not listed
            // here keep their stored values on an existing grade.
            item.name = model.item.name;
            item.short_name = model.item.short_name;
            item.archived = model.item.archived;
            item.default_value = model.item.default_value;
            item.primary = model.item.primary;
            item.comment = model.item.comment;
            item.reject = model.item.reject;
            item.clear = model.item.clear;
            item.finger_jointed = model.item.finger_jointed;
            item.edge_glued = model.item.edge_glued;
            item.article_part = model.item.article_part;
            item.fixed_price = model.item.fixed_price;
            // The pre-save hook sees the posted model and the filled entity and may return a
            // different entity, which becomes the one saved and returned.
            if ((Grade_FormPreSaveDelegate != null)) {
                item = Grade_FormPreSaveDelegate(db, model, item);
            }
            QuabeRio.Global.EFSave(db, true, true);
            // The post-save hook runs only after the save and receives the model and context, not
            // the entity.
            if ((Grade_FormPostSaveDelegate != null)) {
                Grade_FormPostSaveDelegate(model, db);
            }
            return item;
        }
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GradeIndex() {
            using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB()) {
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Grade"), 20, false);
                model.AddLink = QuabeRio.Global.Path + "Generated/GradeForm/0";
                model.AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main";
                // Grades use the same archived = 0 default as general rules, and Archive_Grade
                // only flags rows the same way.
                model.Filter.Add("archived", "0");
                model.CacheEnabled = false;
                // Grades are listed by name ascending, while general rules list newest id first.
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "name", Dir = "asc" } });
                dbo.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        [HttpPost()]
        public virtual ActionResult Archive_Grade(int id) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                // As with general rules, a missing id leaves nothing changed and the response is
                // empty whatever the outcome.
                QuabeRio.AppData.grade item = db.grade.Find(id);
                if ((item != null)) {
                    item.archived = true;
                }
                QuabeRio.Global.EFSave(db, true, true);
                return new EmptyResult();
            }
        }
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetGradeList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                db.Database.CommandTimeout = 180;
                var iqueryableItems = db.grade.AsQueryable();
                // Copies every grade column shown in the grid; like the general-rule projection it
                // runs in memory.
                var viewModelItems = new System.Func<QuabeRio.AppData.grade, telvorio.Models.gradeGridViewModel>(p => new telvorio.Models.gradeGridViewModel {
                    id = p.id,
                    name = p.name,
                    short_name = p.short_name,
                    archived = p.archived,
                    default_value = p.default_value,
                    primary = p.primary,
                    comment = p.comment,
                    reject = p.reject,
                    clear = p.clear,
                    finger_jointed = p.finger_jointed,
                    edge_glued = p.edge_glued,
                    article_part = p.article_part,
                    fixed_price = p.fixed_price
                }
                );
                var json = QuabeRio.KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.grade, telvorio.Models.gradeGridViewModel>(db, iqueryableItems, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, viewModelItems, Grade_GridCustomFilterDelegate, Grade_GridStripFilterDelegate, use_object_handling);
                return Content(json, "application/json");
            }
        }
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult Invoice_commIndex() {
            using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB()) {
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Invoice Comm"), 20, false);
                // The add link here is only the application path, with no form route after it.
                model.AddLink = QuabeRio.Global.Path + "";
                model.AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main";
                // This grid sets no archived filter and has no archive action in this controller.
                model.CacheEnabled = false;
                // Newest months come first by default.
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "month", Dir = "desc" } });
                dbo.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetInvoice_commList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                db.Database.CommandTimeout = 180;
                var iqueryableItems = db.invoice_comm.AsQueryable();
                // Carries both the plain amounts and the _cur amounts to the grid unchanged; no
                // amount is computed here.
                var viewModelItems = new System.Func<QuabeRio.AppData.invoice_comm, telvorio.Models.invoice_commGridViewModel>(p => new telvorio.Models.invoice_commGridViewModel {
                    id = p.id,
                    month = p.month,
                    number = p.number,
                    sentdate = p.sentdate,
                    account = p.account,
                    total = p.total,
                    fas = p.fas,
                    comm = p.comm,
                    total_cur = p.total_cur,
                    fas_cur = p.fas_cur,
                    comm_cur = p.comm_cur,
                    country_id = p.country_id
                }
                );
                var json = QuabeRio.KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.invoice_comm, telvorio.Models.invoice_commGridViewModel>(db, iqueryableItems, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, viewModelItems, Invoice_comm_GridCustomFilterDelegate, Invoice_comm_GridStripFilterDelegate, use_object_handling);
                return Content(json, "application/json");
            }
        }
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult Invoice_expenses_listIndex() {
            using (QuabeRio.AppData.EntitiesB dbo = new QuabeRio.AppData.EntitiesB()) {
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Invoice Expenses List"), 20, false);
                // New rows are added through the Form action of the Invoice controller, not a
                // generated form.
                model.AddLink = QuabeRio.Global.Path + "Invoice/Form/0";
                model.AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main";
                model.Filter.Add("archived", "0");
                model.CacheEnabled = false;
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "name", Dir = "asc" } });
                dbo.Configuration.LazyLoadingEnabled = false;
                // Created only while still null, like the general-rule lookups, so an earlier
                // assignment elsewhere takes precedence.
                if (Invoice_expenses_list_currency_idGridDelegate == null) {
                    Invoice_expenses_list_currency_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB db) {
                        return db.currency.OrderBy(m => m.name).ToList();
                    };
                }
                // Only currencies not archived appear in the currency column's dropdown, filtered
                // in memory after the delegate's list is loaded.
                model.AddRelatedData("currency_id", Invoice_expenses_list_currency_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetInvoice_expenses_listList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false) {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB()) {
                db.Database.CommandTimeout = 180;
                var iqueryableItems = db.invoice_expenses_list.AsQueryable();
                // Rows include both ids and the matching names and flags, so the grid can show
                // them without looking up related tables.
                var viewModelItems = new System.Func<QuabeRio.AppData.invoice_expenses_list, telvorio.Models.invoice_expenses_listGridViewModel>(p => new telvorio.Models.invoice_expenses_listGridViewModel {
                    id = p.id,
                    invoice_id = p.invoice_id,
                    expenses_type_id = p.expenses_type_id,
                    invoice = p.invoice,
                    issuer = p.issuer,
                    customer = p.customer,
                    name = p.name,
                    expenses_type_name = p.expenses_type_name,
                    expenses_basis_name = p.expenses_basis_name,
                    price = p.price,
                    total = p.total,
                    currency_id = p.currency_id,
                    total_normal = p.total_normal,
                    add_to_invoice_total = p.add_to_invoice_total,
                    invoice_received = p.invoice_received,
                    archived = p.archived,
                    sentdate = p.sentdate,
                    expenses_basis_id = p.expenses_basis_id,
                    due = p.due,
                    days = p.days,
                    trader = p.trader,
                    issuer_id = p.issuer_id
                }
                );
                // Uses the same helper and hook pattern as the other lists, keyed on id, with this
                // list's own custom and strip filter delegates.
                var json = QuabeRio.KendoGridHelper.GetFilteredJsonData<QuabeRio.AppData.EntitiesB, QuabeRio.AppData.invoice_expenses_list, telvorio.Models.invoice_expenses_listGridViewModel>(db, iqueryableItems, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, viewModelItems, Invoice_expenses_list_GridCustomFilterDelegate, Invoice_expenses_list_GridStripFilterDelegate, use_object_handling);
                return Content(json, "application/json");
            }
        }
    }
}

#pragma warning restore 1591
