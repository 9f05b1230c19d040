/*
 * Serves the screens for editing, listing, archiving and picking accounts, reading and writing
 * them through short-lived entity contexts opened in a using block per action. Form loads one
 * account plus its dropdown lists, its comments and the checked state of its tags, and Save
 * receives that model back and maps it onto the tracked entity. Save also merges comments and tag
 * relations, archives the account's articles along with it, saves once, refreshes cached company
 * data and then redirects according to the pressed button. The remaining actions return JSON or
 * redirects for grids and combo boxes. Index stores the grid URL in the session under
 * WR_LAST_GRID_URL, and Save reads it back for the mobile Save-and-close redirect.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using Newtonsoft.Json;
using T4MVCExtensions;
using QuabeRio;
using QuabeRio.Classes;
using QuabeRio.AppData;


namespace telvorio.Controllers
{
    [AccessLogging, QuabeRioAuthorize]
    public partial class AccountController : Controller
    {
     
        /// <summary>
        /// Builds the edit model for one account. An id with no row (including the default 0)
        /// produces a blank account whose manager is the current user. When copy is true,
        /// everything is loaded from the source account first and only the id is cleared at the
        /// end, so the form shows the source data but Save treats it as new. The saved flag only
        /// passes through to the view.
        /// </summary>
        public virtual ActionResult Form(long id = 0, bool copy = false, bool saved = false)
        {
            //Tab Width
            ViewBag.AutoWidth = "500px";

            AccountFormModel model = new AccountFormModel();
            using (EntitiesB db = new EntitiesB())
            {
                // Find returns null when no account has this id, and that is the case the
                // blank-account branch below handles.
                model.item = db.account.Find(id);

                if (model.item == null)
                {
                    model.item = new account();
                    model.item.user_id_manager = Access.ID;
                }

                // Archived countries are hidden, except the one already stored on the account, so
                // an existing value still has a matching entry in the dropdown.
                var country = db.country.Where(m => !m.archived || m.id == model.item.country_id).OrderBy(m => m.name).ToList();
                // Each country name is replaced in memory with the result of Global.Label before
                // it reaches the list. The entities are not saved here, so the change stays local
                // to this request.
                country.ForEach(c => c.name = Global.Label(c.name));
                model.ComboLists.Add("item.country_id", country);
                model.ComboLists.Add("item.currency_id", db.currency.Where(m => !m.archived).OrderBy(m => m.name).ToList());

                // The customer-side list holds conditions whose base is Balance or
                // PaymentCondition. The seller-side list on the next line holds Purchase or
                // PaymentCondition, so PaymentCondition entries appear in both lists. Both lists
                // hide archived rows and are ordered by sort_nr, then by name.
                model.ComboLists.Add("item.payment_condition_id", db.payment_condition.Where(g => (g.payment_condition_base_id == (int)PaymentConditionBase.Balance || g.payment_condition_base_id == (int)PaymentConditionBase.PaymentCondition) && !g.archived).OrderBy(g => g.sort_nr).ThenBy(g => g.name).ToList());
                model.ComboLists.Add("item.payment_condition_id_seller", db.payment_condition.Where(g => (g.payment_condition_base_id == (int)PaymentConditionBase.Purchase || g.payment_condition_base_id == (int)PaymentConditionBase.PaymentCondition) && !g.archived).OrderBy(g => g.sort_nr).ThenBy(g => g.name).ToList());

                // Users follow the same rule as countries: archived users are hidden unless one of
                // them is the current manager of this account.
                model.ComboLists.Add("item.user_id_manager", db.wr_user.Where(m => !m.archived || m.id == model.item.user_id_manager).OrderBy(m => m.name).ToList());
                model.ComboLists.Add("item.language_id", db.wr_language.Where(f => !f.archived).ToList());
                model.ComboLists.Add("item.export_id", typeof(Export), false, false, "..");
                model.ComboLists.Add("item.bank_account_id", db.bank_account.Where(m => !m.archived || m.id == model.item.bank_account_id).OrderBy(m => m.name).ToList());
                model.ComboLists.Add("item.measure_method_id", typeof(RoundMeasureMethod), false, false, "..");

                model.ComboLists.Add("item.label_filename", StaticData.CustomLabels());
                // SingleOrDefault leaves the entry null when the account has no attachment id or
                // no file matches it.
                model.Files["item.file_id_emailattachment"] = db.wr_file.SingleOrDefault(m => m.id == model.item.file_id_emailattachment);

                var customerTypes = db.wr_enum_value_user.Where(m => m.enum_id == (int)EnumBase.CustomerType).ToList();
                // The sort runs in memory after ToList, so the name ordering uses .NET string
                // comparison rather than the database collation.
                customerTypes.Sort((m1, m2) => m1.name.CompareTo(m2.name));
                model.ComboLists.Add("item.customer_type_id", customerTypes, true);

                var comments = db.account_comment.Where(m => m.account_id == id).Include(m => m.wr_user).ToList();
                // Comments are ordered newest first by swapping the operands of the comparison.
                comments.Sort((m1, m2) => m2.wr_created.CompareTo(m1.wr_created));
                model.comments = new List<account_comment>();
                // A blank comment is placed first, already filled with the current user as creator
                // and display name. It gives the form an empty row for a new entry; its id is 0,
                // which is how Save recognises it as new.
                model.comments.Add(new account_comment() { wr_creator = Access.ID, wr_user = new wr_user() { name = Access.User.name } });
                model.comments.AddRange(comments);

                model.ComboLists.Add("item.contract_date_format_id", EnumDecore.Get<ContractDateFormat>().Values);
                // The tags must be in id order here, because the loop below walks them alongside
                // the relations, which are ordered by tag_id.
                model.tags = db.account_tag.OrderBy(m => m.id).ToList();
                // pm is a cursor into model.tags that only moves forward, so the marking costs one
                // pass over each list. Example: tag ids [2, 5, 9] and relations [5, 9]: for
                // relation 5, pm moves from 0 to 1 and tag 5 is marked; for relation 9, pm moves
                // to 2 and tag 9 is marked. Tag 2 stays unmarked.
                int pm = 0;
                foreach (var o in db.account_tag_rel.Where(m => m.account_id == model.item.id).OrderBy(m => m.tag_id)) {
                    while (model.tags[pm].id < o.tag_id && pm < model.tags.Count - 1) pm++;
                    if (model.tags[pm].id == o.tag_id) model.tags[pm].included = true;
                }
                // The tags are re-sorted by name only after the marking, because the marking
                // depends on id order.
                model.tags.Sort((m1, m2) => m1.name.CompareTo(m2.name));
                model.new_tag = new account_tag();
            }
            // The id is cleared after the comment and tag queries have run, so those queries still
            // used the source account's id.
            if (copy) model.item.id = 0;
            model.model_saved = saved;
            return View(model);
        }

        /// <summary>
        /// Turning off request validation lets posted fields such as comments contain markup-like
        /// text without ASP.NET rejecting the whole request.
        /// </summary>
        [ValidateInput(false)]
        [HttpPost]
        public virtual ActionResult Save(AccountFormModel model, int action = 0)
        {
            using (EntitiesB db = new EntitiesB())
            {
                // When Find returns null (id 0, a copy, or a deleted row), a new account is
                // created and added to the context, and the field mapping below fills it in.
                account db_item = db.account.Find(model.item.id);

                if (db_item == null)
                {
                    db_item = new account();
                    db.account.Add(db_item);

                    // For a new account, no_vat is not taken from the form. It becomes true
                    // whenever the chosen country differs from our own company's country in the
                    // shared settings. Existing accounts keep whatever value the form posts.
                    db_item.no_vat = !(model.item.country_id == Shared.Settings.account.country_id);
                }
                else
                {
                    db_item.no_vat = model.item.no_vat;
                }

                // Fields are copied one by one onto the tracked entity. Any account property not
                // listed here keeps its stored value, so a new form field needs its own line in
                // this block.
                db_item.nickname = model.item.nickname;
                db_item.name_print = model.item.name_print;
                db_item.email = model.item.email;
                db_item.user_id_manager = model.item.user_id_manager;
                db_item.customer_type_id = model.item.customer_type_id;
                db_item.country_id = model.item.country_id;
                db_item.language_id = model.item.language_id;
                db_item.address = model.item.address;
                db_item.zip = model.item.zip;
                db_item.city = model.item.city;
                db_item.customer = model.item.customer;
                db_item.supplier = model.item.supplier;
                db_item.agent = model.item.agent;
                db_item.shipper = model.item.shipper;
                db_item.port = model.item.port;
                db_item.destination = model.item.destination;
                db_item.destination_spec = model.item.destination_spec;
                db_item.processing_executor = model.item.processing_executor;
                db_item.processing_orderer = model.item.processing_orderer;
                db_item.credit_limit = model.item.credit_limit;
                db_item.payment_condition_id = model.item.payment_condition_id;
                db_item.payment_condition_spec = model.item.payment_condition_spec;
                db_item.payment_condition_id_seller = model.item.payment_condition_id_seller;
                db_item.payment_condition_seller_spec = model.item.payment_condition_seller_spec;
                db_item.comment = model.item.comment;
                db_item.reg_nr = model.item.reg_nr;
                db_item.fsc_number = model.item.fsc_number;
                db_item.fsc_number_cw = model.item.fsc_number_cw;
                db_item.pefc_number = model.item.pefc_number;
                db_item.pack_nr = model.item.pack_nr;
                db_item.contact = model.item.contact;
                db_item.account_id_destination = model.item.account_id_destination;
                db_item.archived = model.item.archived;
                db_item.mobile = model.item.mobile;
                db_item.www = model.item.www;
                db_item.phone = model.item.phone;
                db_item.vat_nr = model.item.vat_nr;
                db_item.contract_date_format_id = model.item.contract_date_format_id;
                db_item.credit_limit = model.item.credit_limit;
                db_item.credit_term = model.item.credit_term;
                db_item.currency_id = model.item.currency_id;
                db_item.transporter = model.item.transporter;
                db_item.credit_term_purchase_invoice = model.item.credit_term_purchase_invoice;
                db_item.email_billing = model.item.email_billing;
                db_item.email_contract = model.item.email_contract;
                db_item.email_contract_cc = model.item.email_contract_cc;
                db_item.external_code = model.item.external_code;
                db_item.bank_account_id = model.item.bank_account_id;
                db_item.export_id = model.item.export_id;
                db_item.account_id_parent = model.item.account_id_parent;
                db_item.fax = model.item.fax;
                db_item.pack_number_prefix_virtual = model.item.pack_number_prefix_virtual;
                db_item.transport_days = model.item.transport_days;
                db_item.roundwood_reject_return = model.item.roundwood_reject_return;
                db_item.measure_method_id = model.item.measure_method_id;
                db_item.label_filename = model.item.label_filename;
                db_item.print_no_vat = model.item.print_no_vat;
                db_item.print_tablet_packing_list = model.item.print_tablet_packing_list;

                // HandleFileUpload1 receives the request, the name of the file input and the
                // current file id, and its return value becomes the stored attachment id.
                db_item.file_id_emailattachment = FileHandler.HandleFileUpload1(Request, "item.file_id_emailattachment_file", model.item.file_id_emailattachment);

                // Each stored comment takes the text of the posted comment with the same id, which
                // makes existing comments editable in place.
                foreach (var comment in db_item.account_comment)
                {
                    comment.comment = model.comments.Find(m => m.id == comment.id).comment;
                }

                foreach (var comment in model.comments)
                {
                    // Only comments with id 0 and non-empty text are added. This means the blank
                    // row supplied by Form is dropped when it is left empty.
                    if (comment.id == 0 && !string.IsNullOrEmpty(comment.comment))
                    {
                        db_item.account_comment.Add(comment);
                    }
                }
                
                // Both lists are sorted by tag id so they can be walked together. For a new
                // account, model.item.id is 0, so the relations queried are those of account id 0.
                var accTags = db.account_tag.OrderBy(m => m.id).ToList();
                var accTagRels = db.account_tag_rel.Where(m => m.account_id == model.item.id).OrderBy(m => m.tag_id).ToList();
                // The checkboxes arrive as raw request fields named tag_ followed by the tag id,
                // with the value "1" when checked, rather than through model binding.
                HttpRequest req = System.Web.HttpContext.Current.Request;
                int ptr = 0;
                // This is a merge of the tag list with the relation list, where ptr points to the
                // first relation not yet passed. Example: tags [2, 5, 9], relations [5], with 2
                // and 9 checked and 5 unchecked. Tag 2 is added because relation 5 is greater than
                // 2. Relation 5 is removed for tag 5. For tag 9, ptr first steps past 5, then
                // reaches the end of the list, and relation 9 is added.
                foreach (var tag in accTags) {
                    // skip over tags in DB-rel that are not shown in form
                    // if tag in form is equal to DB-rel, skip the tag in DB-rel, or check & assign
                    // if tag in form is less than DB-rel, exit loop and move on to next tag, or exit form
                    while (ptr <= accTagRels.Count) {
                        if (req["tag_" + tag.id.ToString()] == "1") {
                            // tag is checked
                            if (ptr == accTagRels.Count || accTagRels[ptr].tag_id > tag.id) {
                                // tag not in rel, not higher, add tag to db
                                db_item.account_tag_rel.Add(new account_tag_rel() { tag_id = tag.id });
                            }
                        }
                        else {
                            // tag is NOT checked
                            if (ptr < accTagRels.Count && accTagRels[ptr].tag_id == tag.id) {
                                // tag is in rel, remove it
                                db.account_tag_rel.Remove(accTagRels[ptr]);
                            }
                        }
                        // Every adding case (end of list, or a relation greater than the tag) also
                        // meets this exit test. As a result, each tag is added at most once, even
                        // when ptr has advanced several times within this tag.
                        if (ptr >= accTagRels.Count || accTagRels[ptr].tag_id >= tag.id) break;
                        // The cursor advances only past relations with a lower tag_id. An equal
                        // relation stays under the cursor so that the next tag moves past it.
                        if (ptr < accTagRels.Count && accTagRels[ptr].tag_id < tag.id) ptr++;
                    }
                }
                // add new tag into db
                if (!string.IsNullOrEmpty(model.new_tag.name)) {
                    // The new tag entity is attached through the relation's navigation property,
                    // so saving the context inserts both the tag and its link to this account.
                    db_item.account_tag_rel.Add(new account_tag_rel() { account_tag = model.new_tag });
                }

                // Archiving cascades to all articles of the account, but only for an already
                // stored account, since a new one cannot own articles yet. Unarchiving the account
                // leaves its articles archived.
                if (db_item.archived && db_item.id > 0) // Archive the account's articles
                {
                    var articles = db.article.Where(m => m.account_id == db_item.id).ToList();

                    foreach (var article in articles)
                        article.archived = db_item.archived;
                }

                // All changes (account, comments, tags, articles) are written by this single save.
                // The cache refresh and settings reload below run only after it.
                Global.EFSave(db);
                AccountHelper.CacheOurCompanies();
                // When the edited account is our own company, the application settings are
                // reloaded.
                if (Shared.Settings.account_id_our_company == model.item.id) QuabeRio.AppData.Common.SettingsReload();

                
                // In mobile view mode, Save-and-close returns to the grid URL that Index stored in
                // the session. On the desktop it opens a blank page. Save-and-new opens an empty
                // form. Any other button reopens the saved account, and the Copy button does so
                // with copy set, so the form shows a duplicate.
                if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == (int)FormButtonValue.SaveAndClose)
                    return RedirectToAction(MVC.Home.Blank());
                else if (action == (int)FormButtonValue.SaveAndNew)
                    return RedirectToAction("Form", new { id = 0, saved = true });
                else
                    return RedirectToAction("Form", new { id = db_item.id, copy = action == (int)FormButtonValue.Copy, saved = true });
            }
        }

        /// <summary>
        /// Deleting does not remove the row: it sets archived and saves, and the JSON response
        /// tells the client the result.
        /// </summary>
        public virtual ActionResult Delete(int id)
        {
            try
            {
                using (EntitiesB db = new EntitiesB()) {
                    db.account.Find(id).archived = true;
                    Global.EFSave(db);
                    return new JsonResponse().ToJson();
                }
            }
            catch (WoodpeckerBusinessException e)
            {
                // An exception of this business type is converted into an error JSON response
                // instead of propagating to the caller.
                return new JsonResponse(e).ToJson();
            }
        }
        
        /// <summary>
        /// Tells whether the account has a destination account set.
        /// </summary>
        public virtual ActionResult GetAccountDestinationID(int account_id, string account_name)
        {
            using (EntitiesB db = new EntitiesB()) {
                var account = db.account.Find(account_id);

                // The response only reports whether a destination account is set, as a flag; the
                // id itself is not returned. account_name is echoed back unchanged.
                bool isDestination = account.account_id_destination != null;

                var result = new { account_id_destination = isDestination, name = account_name };
                return Content(JsonConvert.SerializeObject(result));
            }
        }

        public virtual ActionResult Index()
        {
            // Make sure countries are set
            using (EntitiesB db = new EntitiesB()) {
                // With lazy loading off, serialization does not pull navigation properties from
                // the database while walking the entities.
                db.Configuration.LazyLoadingEnabled = false;
                var countries = db.country.ToList(); // select all countries, should be 200 ~50 bytes each -> 12kB -> fine!
                var tags = db.account_tag.Where(t => !t.common_tag && !t.archived).ToList(); // all tags not common
                var tagsCommon = db.account_tag.Where(t => t.common_tag && !t.archived).ToList(); // common tags

                // PreserveReferencesHandling.Objects writes $id and $ref markers for objects that
                // repeat, and ReferenceLoopHandling.Ignore skips back-references instead of
                // throwing.
                JsonSerializerSettings conf = new JsonSerializerSettings() { PreserveReferencesHandling = PreserveReferencesHandling.Objects, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

                ViewData.Model = new Dictionary<string, string>() {
                    { "country", Newtonsoft.Json.JsonConvert.SerializeObject(countries, conf) },
                    { "tagCommon", Newtonsoft.Json.JsonConvert.SerializeObject(tagsCommon, conf) },
                    { "tag", Newtonsoft.Json.JsonConvert.SerializeObject(tags, conf) }
                };
            }

            // The grid's full URL is kept in the session so that the mobile Save-and-close can
            // return to it.
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
            return View();
        }

        [HttpPost]
        public virtual ActionResult GetAccountTags(bool common)
        {
            using (EntitiesB db = new EntitiesB()) {
                // Tags are copied into fresh account_tag instances that carry only scalar fields.
                // The serialized JSON therefore holds no related entities.
                return Content(JsonConvert.SerializeObject(db.account_tag.Where(t => t.common_tag == common && !t.archived).ToList().Select(t => new account_tag() { archived = t.archived, comment = t.comment, common_tag = t.common_tag, id = t.id, included = t.included, name = t.name }).ToList(), new JsonSerializerSettings() { PreserveReferencesHandling = PreserveReferencesHandling.Objects, ReferenceLoopHandling = ReferenceLoopHandling.Ignore }), "application/json");
            }
        }

        public virtual ActionResult GetCreditBalance(int? id)
        {
            using (EntitiesB db = new EntitiesB()) {
                // FirstOrDefault with a null id finds no account, and the null-conditional test
                // below then leaves balance null.
                var entity = db.account.FirstOrDefault(m => m.id == id);
                decimal? balance = null;
                // get vatpercent to adjust for brutto if needed
                decimal taxPerc = db.vat.Where(v => v.id == Shared.Settings.vat_id_default).Select(v => v.tax_percent).FirstOrDefault();
                // When the account has no related invoice3 entries (or no account was found),
                // balance stays null rather than being reported as 0.
                if (entity?.invoice3.Count > 0) {
                    // The credit limit is raised to a gross amount unless the account is VAT-free.
                    // Example: a limit of 10000 with 21% tax gives 12100; unpaid invoices
                    // totalling 4000 then leave a balance of 8100.
                    var limit = entity.credit_limit * (
                        entity.no_vat ? 1 : (1 + taxPerc / 100)
                    );
                    // Only invoices that are neither archived nor marked paid count toward the
                    // usage. Each one is valued by InvoiceTotalDirVat.
                    var usage = entity.invoice3.Where(m => !m.archived && !m.paid.HasValue).Sum(m => m.InvoiceTotalDirVat());
                    balance = limit - usage;
                }
                // The currency symbol comes from our own company's account in the settings, not
                // from the queried account.
                return Json(new { balance = balance, currency = Shared.Settings.account.currency?.symbol });
            }
        }

        public virtual ActionResult GetCountryList()
        {
            using (EntitiesB db = new EntitiesB()) {
                db.Configuration.LazyLoadingEnabled = false;
                var countries = db.country.ToList(); // select all countries, should be 200 ~50 bytes each -> 12kB -> fine!
                string myJson = Newtonsoft.Json.JsonConvert.SerializeObject(countries, new JsonSerializerSettings() { PreserveReferencesHandling = PreserveReferencesHandling.Objects, ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                return Content(myJson, "application/json");
            }
        }

        public virtual ActionResult UnpaidInvoicesLink(int id)
        {
            using (EntitiesB db = new EntitiesB()) {
                var e = db.account.Find(id);
                // The invoice list is filtered by the account name in double quotes, and the paid
                // filter is set to "-".
                string url = Shared.InvoiceListUrl + "&wt_f_customer=\"" + e.name + "\"" + "&wt_f_paid=-";
                return Redirect(url);
            }
        }

        public virtual ActionResult UnpaidInvoicesReport(int id)
        {
            using (EntitiesB db = new EntitiesB()) {
                SendReportView model = new SendReportView();
                // The report source is registered under its key before the view is shown, so the
                // shared send-report view can find it by model.Key.
                EmailHandler.EnsureSource(UnpaidInvoicesReportAccount.Key, new EmailHandler.AppReportSource(UnpaidInvoicesReportAccount.Export));

                var entity = db.account.Include(m => m.country).Single(m => m.id == id);

                model.Mail.address_to = entity.email_billing_auto;
                // The invoice-specific BCC address is used when set; otherwise the general BCC
                // address is used.
                model.Mail.address_bcc = !string.IsNullOrEmpty(Shared.Settings.email_bcc_invoice) ? Shared.Settings.email_bcc_invoice : Shared.Settings.email_bcc;
                // The subject label is looked up in the account's language rather than the current
                // user's.
                model.Mail.subject = Global.Label("Your Balance", entity.LanguageAutoID());
                model.Mail.type_id = (int)EmailLogType.UnpaidInvoicesBalance;
                model.Key = UnpaidInvoicesReportAccount.Key;
                model.Id = id;

                return View("~/Views/Base/SendReport.cshtml", model);
            }
        }

        /// <summary>
        ///     accounts matching the typed text, for the Combo
        /// </summary>
        public virtual ActionResult ComboAjaxSearch(int original_id = 0, string role = "", int account_id = 0, bool show_more = false, int? reset_id = null)
        {
            // The typed text comes from the combo's filter query string, and Base.Coalesce is
            // applied before the emptiness test below.
            string src = Base.Coalesce(Request.QueryString["filter[filters][0][value]"]);

            using (EntitiesDiligent db = new EntitiesDiligent()) {
                // This action queries through an EntitiesDiligent context, while the other actions
                // use EntitiesB.
                var model = db.account.AsQueryable();

                // Select particular account or list of accounts?
                if (original_id > 0)
                {
                    // A positive original_id returns just that account, even if it is archived, so
                    // that an existing selection can still be shown.
                    model = 
                        model.Where(m => m.id == original_id);
                }
                else
                {
                    model =
                        model.Where(m => !m.archived);

                    // The prefix match applies to both name and official_name.
                    if (!string.IsNullOrEmpty(src))
                        model =
                            model.Where(m => m.name.StartsWith(src) || m.official_name.StartsWith(src));

                    // Each role sorts reset_id first (descending on a bool puts true first), then
                    // accounts that have the role's flag, then by name. Accounts without the flag
                    // are still listed.
                    switch (role)
                    {
                        case "customer":
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.customer).ThenBy(m => m.name);
                            break;
                        case "supplier":
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.supplier).ThenBy(m => m.name);
                            break;
                        case "destination":
                            // With no typed text and a known account, the list narrows to that
                            // account's children plus its destination account, but only if that
                            // set is not empty. Otherwise the full list stays.
                            if (string.IsNullOrEmpty(src) && account_id > 0) {
                                var parent = db.account.FirstOrDefault(m => m.id == account_id);
                                if (parent != null) {
                                    var childs = model.Where(m => m.account_id_parent == account_id || m.id == parent.account_id_destination);
                                    if (childs.Any()) {
                                        model = childs;
                                    }
                                }
                            }
                            
                        // Both paths of the destination case reach this ordering, so the narrowed
                        // list is sorted the same way as the full one.
                        model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.destination).ThenBy(m => m.name);
                            break;
                        case "agent":
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.agent).ThenBy(m => m.name);
                            break;
                        case "transporter":
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.transporter).ThenBy(m => m.name);
                            break;
                        case "destination_port":
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.destination || m.port).ThenBy(m => m.name);
                            break;
                        case "destination_port_customer_supplier_processing":
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.customer || m.port || m.destination || m.processing_executor || m.supplier).ThenBy(m => m.name);
                            break;
                        case "empty_parent":
                            // Unlike the other roles, this one filters out accounts that already
                            // have a parent instead of just ordering them.
                            model =
                                model.Where(m => m.account_id_parent == null).OrderByDescending(m => m.id == reset_id).ThenBy(m => m.name);
                            break;
                        case "issuer":
                            // Issuers are restricted to our own companies and sorted by parent,
                            // then name; reset_id gets no priority here.
                            model = model.Where(m => m.our_company_c).OrderBy(m => m.account_id_parent).ThenBy(m => m.name);
                            break;
                        default:
                            model =
                                model.OrderByDescending(m => m.id == reset_id).ThenBy(m => m.name);
                            break;
                    }
                }

                // The row count is capped by Global.ComboLimit, which takes show_more as its
                // argument.
                var modelResult =
                    model.Select(m => new { m.id, m.name, title = m.official_name }).Take(Global.ComboLimit(show_more)).ToList();

                return Content(Global.Serialize(new { mocomList = modelResult }), "application/json");
            }
        }

        /// <summary>
        ///     additional fields of the selected account for the Combo
        /// </summary>
        public virtual ActionResult ComboAjaxData(int id)
        {
            using (EntitiesB db = new EntitiesB()) {
                var model = db.account.Include(m => m.country).Single(m => m.id == id);

                int localV_id = model.id;
                string localV_name = model.name;
                string localV_official_name = model.official_name;
                // When the account has no currency, its country's default currency is used
                // instead; this is why country is included in the query.
                int? localV_currency_id = model.currency_id != null ? model.currency_id : model.country.default_currency_id;
                int? localV_account_id_destination = model.account_id_destination;
                int? localV_export_id = model.export_id;
                string localV_destination_spec = model.destination_spec;
                int? localV_payment_condition_id = model.payment_condition_id;
                int? localV_payment_condition_id_seller = model.payment_condition_id_seller;
                int? localV_credit_term = model.credit_term;
                int? localV_credit_term_purchase_invoice = model.credit_term_purchase_invoice;
                string localV_payment_condition_spec = model.payment_condition_spec;
                string localV_payment_condition_seller_spec = model.payment_condition_seller_spec;
                bool localV_no_vat = model.no_vat;
                string localV_email = model.email;
                string localV_contact = model.contact;
                string localV_label_filename = model.label_filename;
                int? localV_user_id_manager = model.user_id_manager;
                int? localv_country_id = model.country_id;


                // The locals feed an anonymous object whose property names are the JSON keys the
                // client reads.
                var rtn = new {
                    id = localV_id,
                    name = localV_name,
                    official_name = localV_official_name,
                    currency_id = localV_currency_id,
                    account_id_destination = localV_account_id_destination,
                    export_id = localV_export_id,
                    destination_spec = localV_destination_spec,
                    payment_condition_id = localV_payment_condition_id,
                    payment_condition_id_seller = localV_payment_condition_id_seller,
                    credit_term = localV_credit_term,
                    credit_term_purchase_invoice = localV_credit_term_purchase_invoice,
                    payment_condition_spec = localV_payment_condition_spec,
                    payment_condition_seller_spec = localV_payment_condition_seller_spec,
                    no_vat = localV_no_vat,
                    email = localV_email,
                    contact = localV_contact,
                    label_filename = localV_label_filename,
                    user_id_manager = localV_user_id_manager,
                    country_id = localv_country_id
                };

                return Content(Global.Serialize(rtn), "application/json");
            }
        }
        
        public virtual ActionResult ComboAjaxSearchLocation(int original_id = 0, int? account_id = null, int? article_type_id = null, int? reset_id = null)
        {
            string src = Base.Coalesce(Request.QueryString["filter[filters][0][value]"]);

            using (EntitiesDiligent db = new EntitiesDiligent()) {
                // Location article types are included so the article-type test below can check
                // each location's links.
                var model = db.location.Include(m => m.location_article_type).AsQueryable();

                if (original_id > 0)
                {
                    model = 
                        model.Where(m => m.id == original_id);
                }
                else
                {
                    model =
                        model.Where(m => !m.archived);

                    // Without an original_id, only locations belonging to the given account_id are
                    // considered.
                    model =
                        model.Where(m => m.account_id == account_id);
                    
                    // The article-type filter is used only when at least one location matches it.
                    // If none do, all of the account's locations are offered instead. The Count()
                    // call runs its own query for this check.
                    var filter = 
                        model.Where(m => m.location_article_type.Any(n => n.article_type_id != null && n.article_type_id == article_type_id ));
                    
                    if (filter.Count() > 0)
                        model = filter;

                    // Text filtering applies after the article-type choice, so typed text never
                    // undoes the fallback.
                    if (!string.IsNullOrEmpty(src))
                        model =
                            model.Where(m => m.name.StartsWith(src));
                }

                // Results are sorted with reset_id first and then by name. This action applies no
                // row limit, unlike ComboAjaxSearch.
                var modelResult =
                    model.Select(m => new { m.id, m.name }).OrderByDescending(m => m.id == reset_id).ThenBy(m => m.name).ToList();

                return Content(Global.Serialize(new { mocomList = modelResult }), "application/json");
            }
        }

    }
}
