/*
 * Serves the list grids and edit forms for contract lists, related contract rows, contract row
 * containers, contract types, the contract update log and countries, and each action opens its own
 * EntitiesB context. The Index actions set up a QuabeRio.GridViewModel and store their URL in the
 * session. The matching POST Get*List actions return rows as JSON through
 * KendoGridHelper.GetFilteredJsonData. The contract type and country forms load a record or a
 * blank entity; their Save actions call static save helpers that copy the fields, run optional
 * pre- and post-save delegates and redirect according to an action code. Archive actions mark a
 * record archived, and the container grid posts edited comments back to a batch save.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using System.Web.Routing;
using Telerik.Reporting.Processing;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        #region Contract_list.

        /// <summary>
        /// Returns one page of contract_list rows as JSON for the grid. The paging, sort, filter,
        /// base filter and aggregate arguments go unchanged to KendoGridHelper.GetFilteredJsonData
        /// along with the entity query. This method only picks the source set, the column string
        /// "number_full", the projection into contract_listGridViewModel and this grid's two filter
        /// delegates.
        /// </summary>
        [HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult GetContract_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            // The context is disposed when the block ends, so the helper must finish building the
            // JSON string before it returns; the string itself stays valid after disposal.
            using (var db = new EntitiesB())
            {
                // The Entity Framework command timeout is in seconds, so a filtered or aggregated
                // grid query here may run up to three minutes before the database call fails.
                db.Database.CommandTimeout = 180;

                // AsQueryable passes the set on as an unexecuted IQueryable, so nothing is fetched
                // until the helper runs the query.
                var query = db.contract_list.AsQueryable();

                // The projection copies each column by name into the view model; a property added
                // to the grid view model must also be assigned here, or the grid receives its
                // default value.
                var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "number_full", sort, filter, base_filter, aggregate, x => new telvorio.Models.contract_listGridViewModel { number_full = x.number_full, customer_id = x.customer_id, action = x.action, customer = x.customer, order_number = x.order_number, contract_type_id = x.contract_type_id, direction = x.direction, agency = x.agency, status_id = x.status_id, supplier_id = x.supplier_id, supplier = x.supplier, separate_purchase_contract = x.separate_purchase_contract, direct_payment = x.direct_payment, commission_percent = x.commission_percent, trader_id = x.trader_id, from_date = x.from_date, to_date = x.to_date, destination_id = x.destination_id, destination = x.destination, export_id = x.export_id, sentdate = x.sentdate, archived = x.archived, emails_sent = x.emails_sent, hard_copy_sent = x.hard_copy_sent, destination_spec = x.destination_spec, payment_condition = x.payment_condition, invoice_days = x.invoice_days, payment_condition_spec = x.payment_condition_spec, volume = x.volume, volume2 = x.volume2, volume3 = x.volume3, volume_stock = x.volume_stock, volume_shipped = x.volume_shipped, packs = x.packs, meters = x.meters, price_basis_id = x.price_basis_id, total = x.total, currency_id = x.currency_id, rate = x.rate, total_norm = x.total_norm, margin_anticipated_percentage = x.margin_anticipated_percentage, margin_anticipated = x.margin_anticipated, margin_anticipated_norm = x.margin_anticipated_norm, port = x.port, agent = x.agent, agent_id = x.agent_id, agent_commission = x.agent_commission, country_id = x.country_id, comment = x.comment, signed_copy_received = x.signed_copy_received, signed_copy_received_seller = x.signed_copy_received_seller, id = x.id }, Contract_list_GridCustomFilterDelegate, Contract_list_GridStripFilterDelegate, use_object_handling);
                // Content with "application/json" sends the string as it is, so it is not
                // serialized a second time the way a JsonResult would be.
                return Content(jsonData, "application/json");
            }
        }

        #endregion

        #region Contract_list_rel.

        /// <summary>
        /// Builds the contract_list_rel grid page. It starts with the filter archived = "0" and
        /// sorts by number_full ascending. Unlike the other index actions here, it renders an
        /// explicit view path under Global.Path rather than the default view for the action name.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult Contract_list_relIndex()
        {
          using (var db = new EntitiesB()) 
          {
            var options = new QuabeRio.GridViewModel((QuabeRio.Global.Label("Contract List Rel")), 20, false) 
            {
              AddLink = QuabeRio.Global.Path + "", AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "",
              Filter = { { "archived", "0"} }, CacheEnabled = false
            };            
            options.AddSorting(new[] {new QuabeRio.GridSort() {Field = "number_full", Dir = "asc"}} );
            db.Configuration.LazyLoadingEnabled = false;
            
            options.ApplyUrlOptions();            
            ViewData.Model = options;

            // The Save actions below read WR_LAST_GRID_URL to send a mobile user back to the last
            // grid opened after pressing close, so this key is only set once an index page has
            // been visited in the session.
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View(QuabeRio.Global.Path + "Views/Manual/Contract_list_relIndex.cshtml", options);
          }
        }

        /// <summary>
        /// Soft-deletes one contract_list_rel row by setting archived to true instead of removing
        /// it. When no row has the given id, nothing changes but EFSave is still called. The
        /// response is always an empty body, so the caller cannot tell whether a row was found.
        /// </summary>
        [HttpPost]
        virtual public ActionResult Archive_Contract_list_rel(int id)
        {
            using (var db = new EntitiesB())
            {
                var model = db.contract_list_rel.Find(id);
                if (model != null)
                {
                    model.archived = true;
                }
                QuabeRio.Global.EFSave(db, true, true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Grid data for contract_list_rel, built the same way as GetContract_listList but with
        /// "related_id" as the column string. Its projection into contract_list_relGridViewModel
        /// carries fields such as account_id_rel and export_id_seller that the contract list
        /// projection does not.
        /// </summary>
        [HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult GetContract_list_relList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;

                var query = db.contract_list_rel.AsQueryable();

                var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "related_id", sort, filter, base_filter, aggregate, x => new telvorio.Models.contract_list_relGridViewModel { related_id = x.related_id, id = x.id, account_id_rel = x.account_id_rel, number_full = x.number_full, action = x.action, customer_id = x.customer_id, customer = x.customer, order_number = x.order_number, contract_type_id = x.contract_type_id, supplier_id = x.supplier_id, supplier = x.supplier, commission_percent = x.commission_percent, sentdate = x.sentdate, destination_id = x.destination_id, destination = x.destination, export_id = x.export_id, export_id_seller = x.export_id_seller, volume = x.volume, hard_copy_sent = x.hard_copy_sent, packs = x.packs, total = x.total, archived = x.archived, agent_id = x.agent_id, agent = x.agent, country_id = x.country_id, rate = x.rate, comment = x.comment, currency_id = x.currency_id, trader_id = x.trader_id, price_basis_id = x.price_basis_id, status_id = x.status_id, direction = x.direction, from_date = x.from_date, to_date = x.to_date, volume_stock = x.volume_stock, volume_shipped = x.volume_shipped,emails_sent = x.emails_sent }, Contract_list_rel_GridCustomFilterDelegate, Contract_list_rel_GridStripFilterDelegate, use_object_handling);
                return Content(jsonData, "application/json");
            }
        }
        #endregion

        #region Contract_row_container.

        /// <summary>
        /// Builds the container grid page. Its add link opens Contract/Form/0 in the "main" target,
        /// or in the same window in mobile view mode. The grid is sorted by mark ascending and has
        /// no initial archived filter.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult Contract_row_containerIndex()
        {
          using (var db = new EntitiesB()) 
          {
            var options = new QuabeRio.GridViewModel((QuabeRio.Global.Label("Contract Row Container")), 20, false) 
            {
              AddLink = QuabeRio.Global.Path + "Contract/Form/0", AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
              CacheEnabled = false
            };
            // EditDataUrl and the single editable field tie this grid to
            // SaveContract_row_containerList: only the comment column can be edited inline, and
            // edited rows go to that action.
            options.EditDataUrl = QuabeRio.Global.Path + "Generated/SaveContract_row_containerList";
            options.AddEditableField(new[] {"comment"});
            options.AddSorting(new[] {new QuabeRio.GridSort() {Field = "mark", Dir = "asc"}} );
            db.Configuration.LazyLoadingEnabled = false;
            
            options.ApplyUrlOptions();            
            ViewData.Model = options;

            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
          }
        }

        /// <summary>
        /// Grid data for contract_row_container, projected into contract_row_containerGridViewModel
        /// with "mark" as the column string. The comment field projected here is the one the grid
        /// lets users edit.
        /// </summary>
        [HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult GetContract_row_containerList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;

                var query = db.contract_row_container.AsQueryable();

                var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "mark", sort, filter, base_filter, aggregate, x => new telvorio.Models.contract_row_containerGridViewModel { mark = x.mark, number_full = x.number_full, order_number = x.order_number, contract_id = x.contract_id, invoice_id = x.invoice_id, customer = x.customer, destination = x.destination, due = x.due, sizes_all = x.sizes_all, country = x.country, vessel = x.vessel, spec_date = x.spec_date, ETD = x.ETD, ETA = x.ETA, spec = x.spec, shipment_id = x.shipment_id, producer = x.producer, old = x.old, comment = x.comment }, Contract_row_container_GridCustomFilterDelegate, Contract_row_container_GridStripFilterDelegate, use_object_handling);
                return Content(jsonData, "application/json");
            }
        }

        /// <summary>
        /// Saves inline comment edits from the container grid one item at a time. Each item is
        /// written by EditableGridHelper.UpdateContractRowComment and saved at once. If item three
        /// of five throws, items one and two are already stored and items four and five are never
        /// tried.
        /// </summary>
        [HttpPost]
        virtual public ActionResult SaveContract_row_containerList(List<telvorio.Models.contract_row_containerGridViewModel> items)
        {
            using (var db = new EntitiesB())
            {                
                db.Configuration.LazyLoadingEnabled = false;
                
                // ToList makes a copy of the posted list, and the loop runs over that copy.
                foreach (var item in items.ToList())
                {
                    try
                    {
                        telvorio.Classes.EditableGridHelper.UpdateContractRowComment(db, item);
                        QuabeRio.Global.EFSave(db, true, true);
                    }
                    catch (Exception e)
                    {
                        // Any exception from the update or the save is logged and reported to the
                        // grid as the fixed text "Conflicting changes" in an Errors property,
                        // whatever its cause. The method then returns at once, and items saved
                        // earlier stay saved.
                        QuabeRio.Exceptions.LogError(e);
                        var response = new { Errors = "Conflicting changes" };
                        return Content(Newtonsoft.Json.JsonConvert.SerializeObject(response), "application/json");
                    }
                }
            }
                        
            // On success the posted items are sent back unchanged under Data, so the grid gets the
            // values it sent rather than a fresh read from the database.
            var dataSourceResult = new { Data = items };
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(dataSourceResult), "application/json");
        }
        #endregion

        #region Contract_type.

        /// <summary>
        /// Loads the contract type form. Find returns null when no row has the key, so the default
        /// id of 0 gives a blank contract_type for a new record. The optional preview delegate may
        /// replace the whole view model before it is shown.
        /// </summary>
        virtual public ActionResult Contract_typeForm(long id = 0, bool copy = false, bool saved = false)
        {
            var mdl = new telvorio.Models.contract_typeFormViewModel();

            using (var db = new EntitiesB())
            {
                mdl.item = db.contract_type.Find(id);
                if (mdl.item == null)
                {
                    mdl.item = new contract_type();
                }

                if (Contract_type_FormPreviewDelegate != null)
                {
                    mdl = Contract_type_FormPreviewDelegate(mdl);
                }

                // With copy set, the form keeps the loaded values but the id is set to 0. The next
                // save then finds no row and adds a new contract type instead of overwriting the
                // source: copying record 7 shows 7's fields with id 0.
                if (copy) mdl.item.id = 0;
                // model_saved carries the saved flag from the redirect in Contract_typeSave into
                // the view.
                mdl.model_saved = saved;
                return View(mdl);
            }
        }


        /// <summary>
        /// Saves the posted contract type and picks the next page from the action code.
        /// ValidateInput(false) turns off ASP.NET request validation for this post, so values
        /// containing HTML-like text are not rejected. Code 22 closes, 25 opens a blank form and 23
        /// reopens the saved record as a copy; any other code, including the default 0, reopens the
        /// saved record for more editing.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        virtual public ActionResult Contract_typeSave(telvorio.Models.contract_typeFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var itm = Contract_typeFormSaveHelper(db, model, Request);
                model.item = itm;
                
                // This mobile check must come before the plain close check, because both test for
                // action 22; in the other order, mobile users would go to Home/Blank instead of
                // the grid URL stored by an index action.
                if (QuabeRio.Global.ViewModeMobile && action == 22)//close
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);

                if (action == 22)//close
                    return RedirectToAction("Blank", "Home");

                if (action == 25)//new
                    return RedirectToAction("Contract_typeForm", NameConst, new { id = 0, saved = true });

                // Example: action 23 after saving record 12 redirects to Contract_typeForm with id
                // 12 and copy true, which loads record 12 and sets its id to 0, so the next save
                // creates a new row.
                return RedirectToAction("Contract_typeForm", NameConst, new { id = itm.id, copy = action == 23, saved = true }); ;//save-copy
            }
        }

        /// <summary>
        /// Writes a posted contract type to the database and returns the stored entity. It looks
        /// the record up by the posted id and adds a new contract_type when none exists, so an id
        /// of 0 or an unknown id creates a row instead of failing. Every field is copied over
        /// unconditionally, so a field missing from the post is overwritten with the bound default.
        /// Because it is static and takes the context as an argument, it does not depend on a
        /// controller instance.
        /// </summary>
        public static QuabeRio.AppData.contract_type Contract_typeFormSaveHelper(EntitiesB db, telvorio.Models.contract_typeFormViewModel model, HttpRequestBase request)
        {
            var itm = db.contract_type.Find(model.item.id);
            if (itm == null)
            {
                itm = db.contract_type.Add(new contract_type());
            }

            itm.name = model.item.name;
            itm.title = model.item.title;
            itm.archived = model.item.archived;
            itm.stock_sales = model.item.stock_sales;
            itm.header_clause = model.item.header_clause;
            itm.header_clause_buyer = model.item.header_clause_buyer;
            itm.header_clause_supplier = model.item.header_clause_supplier;
            itm.header_clause_fixed = model.item.header_clause_fixed;
            itm.header_clause_fixed_buyer = model.item.header_clause_fixed_buyer;
            itm.header_clause_fixed_supplier = model.item.header_clause_fixed_supplier;
            itm.top_clause = model.item.top_clause;
            itm.top_clause_buyer = model.item.top_clause_buyer;
            itm.top_clause_supplier = model.item.top_clause_supplier;
            itm.top_clause_fixed = model.item.top_clause_fixed;
            itm.top_clause_fixed_buyer = model.item.top_clause_fixed_buyer;
            itm.top_clause_fixed_supplier = model.item.top_clause_fixed_supplier;
            itm.bottom_clause = model.item.bottom_clause;
            itm.bottom_clause_buyer = model.item.bottom_clause_buyer;
            itm.bottom_clause_supplier = model.item.bottom_clause_supplier;
            itm.bottom_clause_fixed = model.item.bottom_clause_fixed;
            itm.bottom_clause_fixed_buyer = model.item.bottom_clause_fixed_buyer;
            itm.bottom_clause_fixed_supplier = model.item.bottom_clause_fixed_supplier;
            itm.footer = model.item.footer;
            itm.comment = model.item.comment;            

            

            // The pre-save delegate runs after the fields are copied and before EFSave. Its return
            // value replaces itm, and that value is what the method returns to Contract_typeSave
            // for its redirect.
            if (Contract_type_FormPreSaveDelegate != null)
            {
                itm = Contract_type_FormPreSaveDelegate(db, model, itm);
            }

            QuabeRio.Global.EFSave(db, true, true);
            // The post-save delegate runs only after EFSave and receives the posted model and the
            // context, not the saved entity.
            if (Contract_type_FormPostSaveDelegate != null)
            {
                Contract_type_FormPostSaveDelegate(model, db);
            }

            return itm;
        }

        /// <summary>
        /// Contract types grid page: it starts filtered to archived = "0" and sorted by name. Its
        /// add link to Contract_typeForm/0 opens a blank form, since id 0 makes Contract_typeForm
        /// create a new entity.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult Contract_typeIndex()
        {
          using (var db = new EntitiesB()) 
          {
            var options = new QuabeRio.GridViewModel((QuabeRio.Global.Label("Contract Types")), 20, false) 
            {
              AddLink = QuabeRio.Global.Path + "Generated/Contract_typeForm/0", AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
              Filter = { { "archived", "0"} }, CacheEnabled = false
            };            
            options.AddSorting(new[] {new QuabeRio.GridSort() {Field = "name", Dir = "asc"}} );
            db.Configuration.LazyLoadingEnabled = false;
            
            options.ApplyUrlOptions();            
            ViewData.Model = options;

            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
          }
        }

        /// <summary>
        /// Soft-deletes a contract type the same way as Archive_Contract_list_rel: an id with no
        /// row changes nothing, and the response is always empty.
        /// </summary>
        [HttpPost]
        virtual public ActionResult Archive_Contract_type(int id)
        {
            using (var db = new EntitiesB())
            {
                var model = db.contract_type.Find(id);
                if (model != null)
                {
                    model.archived = true;
                }
                QuabeRio.Global.EFSave(db, true, true);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Contract type grid data with "id" as the column string. Every clause field is projected,
        /// so each row sent to the grid carries all the header, top, bottom and footer clause
        /// texts.
        /// </summary>
        [HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult GetContract_typeList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;

                var query = db.contract_type.AsQueryable();

                var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, x => new telvorio.Models.contract_typeGridViewModel { id = x.id, name = x.name, title = x.title, archived = x.archived, stock_sales = x.stock_sales, header_clause = x.header_clause, header_clause_buyer = x.header_clause_buyer, header_clause_supplier = x.header_clause_supplier, header_clause_fixed = x.header_clause_fixed, header_clause_fixed_buyer = x.header_clause_fixed_buyer, header_clause_fixed_supplier = x.header_clause_fixed_supplier, top_clause = x.top_clause, top_clause_buyer = x.top_clause_buyer, top_clause_supplier = x.top_clause_supplier, top_clause_fixed = x.top_clause_fixed, top_clause_fixed_buyer = x.top_clause_fixed_buyer, top_clause_fixed_supplier = x.top_clause_fixed_supplier, bottom_clause = x.bottom_clause, bottom_clause_buyer = x.bottom_clause_buyer, bottom_clause_supplier = x.bottom_clause_supplier, bottom_clause_fixed = x.bottom_clause_fixed, bottom_clause_fixed_buyer = x.bottom_clause_fixed_buyer, bottom_clause_fixed_supplier = x.bottom_clause_fixed_supplier, footer = x.footer, comment = x.comment }, Contract_type_GridCustomFilterDelegate, Contract_type_GridStripFilterDelegate, use_object_handling);
                return Content(jsonData, "application/json");
            }
        }
        #endregion

        #region Contract_update_log.

        /// <summary>
        /// Contract update log grid page, sorted by number descending with no archived filter.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult Contract_update_logIndex()
        {
          using (var db = new EntitiesB()) 
          {
            var options = new QuabeRio.GridViewModel((QuabeRio.Global.Label("Contract Update Log")), 20, false) 
            {
              AddLink = QuabeRio.Global.Path + "", AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "",
              CacheEnabled = false
            };            
            options.AddSorting(new[] {new QuabeRio.GridSort() {Field = "number", Dir = "desc"}} );
            db.Configuration.LazyLoadingEnabled = false;
            
            options.ApplyUrlOptions();            
            ViewData.Model = options;

            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

            return View();
          }
        }

        /// <summary>
        /// Update log grid data with "id" as the column string; only id, number, fullname and
        /// updated are projected.
        /// </summary>
        [HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public ActionResult GetContract_update_logList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;

                var query = db.contract_update_log.AsQueryable();

                var jsonData = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, query, skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, x => new telvorio.Models.contract_update_logGridViewModel { id = x.id, number = x.number, fullname = x.fullname, updated = x.updated }, Contract_update_log_GridCustomFilterDelegate, Contract_update_log_GridStripFilterDelegate, use_object_handling);
                return Content(jsonData, "application/json");
            }
        }

        #endregion

        #region Country.

        /// <summary>
        /// Loads the country form and fills its language and default currency drop-down lists
        /// before the optional preview delegate runs.
        /// </summary>
        virtual public ActionResult CountryForm(long id = 0, bool copy = false, bool saved = false)
        {
            var mdl = new telvorio.Models.countryFormViewModel();

            using (var db = new EntitiesB())
            {
                mdl.item = db.country.Find(id);
                if (mdl.item == null)
                {
                    mdl.item = new country();
                }

                // The default list delegate is assigned only when none is set, so a delegate
                // already in this field is used instead.
                if (Country_language_idFormDelegate == null)
                {
                    // Lists languages that are not archived, plus the one the record already uses
                    // even if it is archived, ordered by name; without the id clause, a country
                    // linked to an archived language would have no matching entry. The delegate
                    // reads form.item.language_id, so it must be called after mdl.item is set.
                    Country_language_idFormDelegate = (telvorio.Models.countryFormViewModel form, EntitiesB dbo) => dbo.wr_language.Where(m => m.archived == false || m.id == form.item.language_id).OrderBy(m => m.name).ToList();
                }
                // The delegate runs here while db is still open, and its ToList fetches the rows
                // before the context is disposed at the end of the block.
                mdl.ComboLists.Add("item.language_id", Country_language_idFormDelegate(mdl, db), "id", "name", "..", false, false);
                if (Country_default_currency_idFormDelegate == null)
                {
                    // The same rule applies to currencies: all active ones plus the record's
                    // current default_currency_id.
                    Country_default_currency_idFormDelegate = (telvorio.Models.countryFormViewModel form, EntitiesB dbo) => dbo.currency.Where(m => m.archived == false || m.id == form.item.default_currency_id).OrderBy(m => m.name).ToList();
                }
                mdl.ComboLists.Add("item.default_currency_id", Country_default_currency_idFormDelegate(mdl, db), "id", "name", "..", false, false);

                if (Country_FormPreviewDelegate != null)
                {
                    mdl = Country_FormPreviewDelegate(mdl);
                }

                // As in Contract_typeForm, copy keeps the values but sets the id to 0, so the next
                // save adds a new country.
                if (copy) mdl.item.id = 0;
                mdl.model_saved = saved;
                return View(mdl);
            }
        }


        /// <summary>
        /// Follows the same flow as Contract_typeSave: save through the helper, then redirect by
        /// action code 22, 25, 23 or any other value.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        virtual public ActionResult CountrySave(telvorio.Models.countryFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var itm = CountryFormSaveHelper(db, model, Request);
                model.item = itm;
                
                if (QuabeRio.Global.ViewModeMobile && action == 22)//close
                    return Redirect((string)Session["WR_LAST_GRID_URL"]);

                if (action == 22)//close
                    return RedirectToAction("Blank", "Home");

                if (action == 25)//new
                    return RedirectToAction("CountryForm", NameConst, new { id = 0, saved = true });

                return RedirectToAction("CountryForm", NameConst, new { id = itm.id, copy = action == 23, saved = true }); ;//save-copy
            }
        }

        /// <summary>
        /// Copies the posted country fields, including the language and currency ids chosen in the
        /// drop-down lists, onto a found or newly added country. It then runs the pre-save
        /// delegate, EFSave and the post-save delegate in that order and returns the entity.
        /// </summary>
        public static QuabeRio.AppData.country CountryFormSaveHelper(EntitiesB db, telvorio.Models.countryFormViewModel model, HttpRequestBase request)
        {
            var itm = db.country.Find(model.item.id);
            if (itm == null)
            {
                itm = db.country.Add(new country());
            }

            itm.name = model.item.name;
            itm.code = model.item.code;
            itm.sort = model.item.sort;
            itm.archived = model.item.archived;
            itm.EU = model.item.EU;            
            itm.language_id = model.item.language_id;
            itm.default_currency_id = model.item.default_currency_id;
            

            if (Country_FormPreSaveDelegate != null)
            {
                itm = Country_FormPreSaveDelegate(db, model, itm);
            }

            QuabeRio.Global.EFSave(db, true, true);
            if (Country_FormPostSaveDelegate != null)
            {
                Country_FormPostSaveDelegate(model, db);
            }

            return itm;
        }
        #endregion
    }
}
