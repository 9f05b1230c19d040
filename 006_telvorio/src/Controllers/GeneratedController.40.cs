/*
 * Serves grid and form actions for several entities from one MVC controller, and each action opens
 * its own EntitiesB context for the request. An Index action renders a GridViewModel with a
 * default sort and stores the page URL in session. A POST list action passes a queryable view, the
 * paging and filter arguments, a row projection and that grid's own filter delegates to
 * KendoGridHelper, then returns the JSON text it gets back. Forms follow a load, save and redirect
 * cycle: the Form action fills combo lists and runs a preview hook, and the Save action calls a
 * static helper that copies posted fields onto a tracked entity between a pre-save and a post-save
 * hook. The Save action then redirects according to an action code, in one case to the grid URL
 * stored earlier in session.
 */
using telvorio.Models;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;

namespace telvorio.Controllers {

    public partial class GeneratedController : Controller
    {

        #region Round Stock By Range Certificate. Grid
        /// <summary>
        /// Answers a grid's data request for the certificate round stock view. The query is the
        /// round_stock_by_range_cert set, each row is projected to
        /// round_stock_by_range_certGridViewModel, and this grid's custom and strip filter
        /// delegates travel with the paging, sort, filter, base filter and aggregate arguments.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetRound_stock_by_range_certList(
            int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false)
        {
            // The context is disposed when the method returns, so the helper must already have
            // produced the finished JSON string by then; Content only sends text that has been
            // built.
            using (var db = new EntitiesB())
            {
                // Database.CommandTimeout is measured in seconds, so queries on this view may run
                // up to 180 seconds; every list action in this document sets the same value.
                db.Database.CommandTimeout = 180;
                // The column name passed after the paging arguments is article_id here. The
                // current-range grid passes location_id instead, while projecting the same set of
                // fields in a different order.
                var content = KendoGridHelper.GetFilteredJsonData(
                   db,
                   db.round_stock_by_range_cert.AsQueryable(),
                   skip,
                   take,
                   page,
                   pageSize,
                   "article_id",
                   sort,
                   filter,
                   base_filter,
                   aggregate,
                   p => new round_stock_by_range_certGridViewModel {
                        article_id = p.article_id,
                        location_id = p.location_id,
                        account_id = p.account_id,
                        round_range_id = p.round_range_id,
                        round_range_system_id = p.round_range_system_id,
                        range_group = p.range_group,
                        fsc = p.fsc,
                        volume = p.volume,
                        log_count = p.log_count,
                        total = p.total,
                        location_archived = p.location_archived,
                        range_archived = p.range_archived,
                        volume_exists = p.volume_exists,
                        cost = p.cost,
                        system_archived = p.system_archived,
                        article_archived = p.article_archived,
                        cert_id = p.cert_id,
                   },
                   Round_stock_by_range_cert_GridCustomFilterDelegate,
                   Round_stock_by_range_cert_GridStripFilterDelegate,
                   use_object_handling);
                // Content with an explicit JSON media type sends the helper's string unchanged,
                // instead of serializing it a second time as Json() would.
                return Content(content, "application/json");
            }
        }

        #endregion

        #region Round Stock By Range Current

        /// <summary>
        /// Show all items in Round Stock By Range Current
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Round_stock_by_range_currentIndex() {
            // This context is only configured and never queried here; the rows for this grid are
            // fetched later by GetRound_stock_by_range_currentList.
            using (var db = new EntitiesB()) {
                // The add link falls back to an empty string when Global.Path is null. In mobile
                // view mode the target is _self, so the link opens in the same window; otherwise
                // the target is left empty.
                var grid_model = new GridViewModel(Global.Label("Round Stock By Range Current"), 20, false) {AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false};
                grid_model.AddSorting(new GridSort { Field = "range_group", Dir = "asc" } );
                db.Configuration.LazyLoadingEnabled = false;
                // ApplyUrlOptions runs after the default sort is added, so the grid model it works
                // on already carries range_group ascending.
                grid_model.ApplyUrlOptions();
                this.ViewData.Model = grid_model;
                // Stores the absolute URL of this grid page in session under WR_LAST_GRID_URL. In
                // mobile view mode, the Save actions in this document redirect to that URL when
                // the action code is 22.
                Session["WR_LAST_GRID_URL"] = HttpContext.Request.Url.AbsoluteUri;
                // Loads the view from the Manual folder under Global.Path instead of the location
                // the framework would derive from the action name.
                return View(Global.Path + "Views/Manual/Round_stock_by_range_currentIndex.cshtml", grid_model);
            }
        }

        /// <summary>
        /// Get filtered data from Round Stock By Range Current
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetRound_stock_by_range_currentList(int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Follows the same pipeline as the certificate grid, but reads
                // round_stock_by_range_current, passes location_id as the column name argument and
                // uses this grid's own filter delegates.
                var content = KendoGridHelper.GetFilteredJsonData(
                   db,
                   db.round_stock_by_range_current.AsQueryable(),
                   skip,
                   take,
                   page,
                   pageSize,
                   "location_id",
                   sort,
                   filter,
                   base_filter,
                   aggregate,
                   p => new round_stock_by_range_currentGridViewModel {
                        location_id = p.location_id,
                        article_id = p.article_id,
                        round_range_id = p.round_range_id,
                        round_range_system_id = p.round_range_system_id,
                        range_group = p.range_group,
                        volume = p.volume,
                        volume_exists = p.volume_exists,
                        log_count = p.log_count,
                        total = p.total,
                        cost = p.cost,
                        account_id = p.account_id,
                        fsc = p.fsc,
                        cert_id = p.cert_id,
                        location_archived = p.location_archived,
                        range_archived = p.range_archived,
                        system_archived = p.system_archived,
                        article_archived = p.article_archived,
                   },
                   Round_stock_by_range_current_GridCustomFilterDelegate,
                   Round_stock_by_range_current_GridStripFilterDelegate,
                   use_object_handling);
                return Content(content, "application/json");
            }
        }
        #endregion

        #region Round Stock By Range Group

        /// <summary>
        /// Show all items in Round Stock By Range Group
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Round_stock_by_range_groupIndex() {
            using (var db = new EntitiesB()) {
                var grid_model = new GridViewModel(Global.Label("Round Stock By Range Group"), 20, false) {AddLink = Global.Path ?? "", AddTarget = Global.ViewModeMobile ? "_self" : "", CacheEnabled = false};
                // Unlike the current-range grid, this grid sorts by article_id in descending order
                // by default.
                grid_model.AddSorting(new GridSort { Field = "article_id", Dir = "desc" } );
                db.Configuration.LazyLoadingEnabled = false;
                grid_model.ApplyUrlOptions();
                this.ViewData.Model = grid_model;
                Session["WR_LAST_GRID_URL"] = HttpContext.Request.Url.AbsoluteUri;
                // The model reaches the view twice, through ViewData.Model and as the View
                // argument, and both hold the same object.
                return View(Global.Path + "Views/Manual/Round_stock_by_range_groupIndex.cshtml", grid_model);
            }
        }

        /// <summary>
        /// Get filtered data from Round Stock By Range Group
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetRound_stock_by_range_groupList(int skip,
            int? take,
            int page,
            int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            bool use_object_handling = false,
            GridFilter base_filter = null,
            bool cache_include_history = false)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Matches the certificate grid's projection field for field. It reads from
                // round_stock_by_range_group and uses this grid's filter delegates.
                var content = KendoGridHelper.GetFilteredJsonData(
                   db,
                   db.round_stock_by_range_group.AsQueryable(),
                   skip,
                   take,
                   page,
                   pageSize,
                   "article_id",
                   sort,
                   filter,
                   base_filter,
                   aggregate,
                   p => new round_stock_by_range_groupGridViewModel {
                        article_id = p.article_id,
                        location_id = p.location_id,
                        account_id = p.account_id,
                        round_range_id = p.round_range_id,
                        round_range_system_id = p.round_range_system_id,
                        range_group = p.range_group,
                        fsc = p.fsc,
                        volume = p.volume,
                        log_count = p.log_count,
                        total = p.total,
                        location_archived = p.location_archived,
                        range_archived = p.range_archived,
                        volume_exists = p.volume_exists,
                        cost = p.cost,
                        system_archived = p.system_archived,
                        article_archived = p.article_archived,
                        cert_id = p.cert_id,
                   },
                   Round_stock_by_range_group_GridCustomFilterDelegate,
                   Round_stock_by_range_group_GridStripFilterDelegate,
                   use_object_handling);
                return Content(content, "application/json");
            }
        }
        #endregion

        #region Settings form

        /// <summary>
        /// Loads a settings row by id, fills combo lists for its reference and enum fields, and
        /// lets the preview delegate rewrite the model before the copy and saved flags are applied.
        /// </summary>
        public virtual ActionResult SettingsForm(long id = 0, bool copy = false, bool saved = false) {
            var model = new settingsFormViewModel();
            using (var db = new EntitiesB()) {
                model.item = db.settings.Find(id);
                // Find returns null when no row has the key, so the form falls back to an unsaved
                // settings entity with default values.
                if (model.item == null){ model.item = new settings();};

                // The default query is assigned only while the delegate is null, so a delegate
                // already set elsewhere takes its place. The query keeps non-archived accounts
                // plus the one currently selected, even if that one is archived. For example, an
                // item pointing at archived account 7 still lists account 7, so the stored value
                // stays selectable.
                if (Settings_account_id_our_companyFormDelegate == null) {
                    Settings_account_id_our_companyFormDelegate = (@mdl, @dbo) => dbo.account
                        .Where(m => !m.archived || m.id == @mdl.item.account_id_our_company)
                        .OrderBy(m => m.name).ToList();
                }
                // The delegate receives the model so its filter can read the item's current
                // selection, and the context so it can run the query. Its list is added with id
                // and name as the column names.
                model.ComboLists.Add("item.account_id_our_company", Settings_account_id_our_companyFormDelegate(model,db), "id", "name", "..", false, false);
                // Three default fields share the GroupInvoiceBy enum, so the same EnumDecore
                // values back three separate combo lists.
                model.ComboLists.Add("item.booking_print_group_by_id_default", EnumDecore.Get<GroupInvoiceBy>().Values);
                model.ComboLists.Add("item.invoice_group_id_default", EnumDecore.Get<GroupInvoiceBy>().Values);
                model.ComboLists.Add("item.invoice_print_group_id_default", EnumDecore.Get<GroupInvoiceBy>().Values);
                model.ComboLists.Add("item.invoice_reference_inclusion_id_default", EnumDecore.Get<InvoiceRefInclusion>().Values);
                model.ComboLists.Add("item.price_basis_id_default", EnumDecore.Get<PriceBasis>().Values);
                model.ComboLists.Add("item.contract_print_count_column_id", EnumDecore.Get<ContractPrintCountColumn>().Values);
                // VAT choices follow the same pattern as the account combo: non-archived rates
                // plus the currently selected rate, ordered by name.
                if (Settings_vat_id_defaultFormDelegate == null) {
                    Settings_vat_id_defaultFormDelegate = (@mdl, @dbo) => dbo.vat
                        .Where(m => !m.archived || m.id == @mdl.item.vat_id_default)
                        .OrderBy(m => m.name).ToList();
                }
                model.ComboLists.Add("item.vat_id_default", Settings_vat_id_defaultFormDelegate(model,db), "id", "name", "..", false, false);

                // The preview hook may return a different model object, and the copy and saved
                // steps below act on whatever it returns.
                if (Settings_FormPreviewDelegate != null) {
                    model = Settings_FormPreviewDelegate(model);}
                // Clearing the id makes SettingsFormSaveHelper miss on its lookup and add a new
                // row on the next save, as long as no settings row has key 0, so the source row
                // stays unchanged.
                if (copy) { model.item.id = 0; }
                // Receives the saved flag that SettingsSave places in its redirect, so the
                // reloaded form knows it follows a save.
                model.model_saved = saved;
                return View(model);
            }
        }

        /// <summary>
        /// Saves through SettingsFormSaveHelper and then picks a redirect from the action code.
        /// With 22 it returns to the last grid URL in mobile view mode, or to Home/Blank otherwise.
        /// With 25 it opens an empty form, with 23 it reopens the saved row as a copy, and any
        /// other value reopens the saved row itself. Request validation is off for this post, so
        /// posted text that contains markup binds without being rejected.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult SettingsSave(settingsFormViewModel model, int action = 0) {
            using (var db = new EntitiesB()) {
                // The helper is static and takes the context as a parameter, so the save path runs
                // on the context this action opened and disposes.
                var result = SettingsFormSaveHelper(db,model,Request);
                model.item = result;
                // The session value is read with as, so a missing or non-string entry gives null
                // instead of throwing an exception.
                if (Global.ViewModeMobile && action == 22) { return Redirect(Session["WR_LAST_GRID_URL"] as string); }
                if (action == 22) { return RedirectToAction("Blank", "Home"); }
                // This branch ignores the saved id and opens a blank form; saved is still true.
                if (action == 25) { return RedirectToAction("SettingsForm", NameConst, new { id = 0, saved = true }); }
                // When action is 23, copy is true. For example, saving row 12 with action 23
                // redirects to SettingsForm for row 12, which clears the id so that the next save
                // adds a new row.
                return RedirectToAction("SettingsForm", NameConst, new { id = result.id, copy = action == 23, saved = true });
            }
        }

        /// <summary>
        /// Looks up the row by the posted id, and when there is none, adds a new settings entity to
        /// the context so that saving inserts it. Every listed column is then overwritten from the
        /// posted model, so a field the form does not post is written with whatever value the bound
        /// model holds for it. The pre-save hook runs before Global.EFSave and may swap the entity;
        /// the post-save hook runs after it and gets the model and context, not the entity.
        /// </summary>
        public static settings SettingsFormSaveHelper(EntitiesB db, settingsFormViewModel model, HttpRequestBase request) {
            var dbm = db.settings.Find(model.item.id);
            // DbSet.Add returns the entity it was given, so dbm becomes the newly tracked
            // instance.
            if (dbm ==  null) { dbm = db.settings.Add(new settings());}
            {//- set new values
                 
                // Each column is copied on its own line. A column added to settings needs a line
                // here as well, or its posted value is never stored.
                dbm.static_notification = model.item.static_notification;
                dbm.account_active_days = model.item.account_active_days;
                dbm.account_id_our_company = model.item.account_id_our_company;
                dbm.address_separate_lines = model.item.address_separate_lines;
                dbm.contract_binding_auto_requires_mark = model.item.contract_binding_auto_requires_mark;
                dbm.email_subject_contract = model.item.email_subject_contract;
                dbm.email_body_contract = model.item.email_body_contract;
                dbm.email_subject_invoice = model.item.email_subject_invoice;
                dbm.email_body_invoice = model.item.email_body_invoice;
                dbm.product_number_generation_step = model.item.product_number_generation_step;
                dbm.credit_note_replace_email = model.item.credit_note_replace_email;
                dbm.inbound_spec_print_header = model.item.inbound_spec_print_header;
                dbm.inbound_spec_print_sales_sizes = model.item.inbound_spec_print_sales_sizes;
                dbm.email_bcc = model.item.email_bcc;
                dbm.email_bcc_booking = model.item.email_bcc_booking;
                dbm.email_bcc_contract = model.item.email_bcc_contract;
                dbm.email_bcc_instrument = model.item.email_bcc_instrument;
                dbm.email_bcc_invoice = model.item.email_bcc_invoice;
                dbm.email_bcc_spec = model.item.email_bcc_spec;
                dbm.email_bcc_waybill = model.item.email_bcc_waybill;
                dbm.vat_id_default = model.item.vat_id_default;
                dbm.credit_term_default = model.item.credit_term_default;
                dbm.email_subject_spec = model.item.email_subject_spec;
                dbm.email_body_spec = model.item.email_body_spec;
                dbm.account_invoices_statement_text = model.item.account_invoices_statement_text;
                dbm.tablet_work_show_customer = model.item.tablet_work_show_customer;
                dbm.tablet_pack_use_show_notifications = model.item.tablet_pack_use_show_notifications;
                dbm.pack_label_print_count = model.item.pack_label_print_count;
                dbm.email_subject_instrument = model.item.email_subject_instrument;
                dbm.email_body_instrument = model.item.email_body_instrument;
                dbm.pefc_outcome_percent = model.item.pefc_outcome_percent;
                dbm.fsc_outcome_percent = model.item.fsc_outcome_percent;
                dbm.pefc_default_percent = model.item.pefc_default_percent;
                dbm.pefc_default_percent_contract = model.item.pefc_default_percent_contract;
                dbm.price_basis_id_default = model.item.price_basis_id_default;
                dbm.print_row_per_product_default = model.item.print_row_per_product_default;
                dbm.print_count_no_suffix_default = model.item.print_count_no_suffix_default;
                dbm.invoice_group_id_default = model.item.invoice_group_id_default;
                dbm.invoice_group_desc_default = model.item.invoice_group_desc_default;
                dbm.invoice_print_group_id_default = model.item.invoice_print_group_id_default;
                dbm.invoice_print_group_desc_default = model.item.invoice_print_group_desc_default;
                dbm.invoice_and_spec_print_customer_default = model.item.invoice_and_spec_print_customer_default;
                dbm.invoice_print_fas_default = model.item.invoice_print_fas_default;
                dbm.invoice_print_intrastat_default = model.item.invoice_print_intrastat_default;
                dbm.invoice_print_agent_default = model.item.invoice_print_agent_default;
                dbm.invoice_and_spec_print_container_number_default = model.item.invoice_and_spec_print_container_number_default;
                dbm.invoice_and_spec_print_truck_number_default = model.item.invoice_and_spec_print_truck_number_default;
                dbm.invoice_and_spec_print_treatment_refinement_default = model.item.invoice_and_spec_print_treatment_refinement_default;
                dbm.invoice_reference_inclusion_id_default = model.item.invoice_reference_inclusion_id_default;
                dbm.invoice_grade_to_row_name_default = model.item.invoice_grade_to_row_name_default;
                dbm.invoice_treatment_to_row_name_default = model.item.invoice_treatment_to_row_name_default;
                dbm.invoice_gen_include_mark_default = model.item.invoice_gen_include_mark_default;
                dbm.invoice_print_goods_desc_default = model.item.invoice_print_goods_desc_default;
                dbm.pack_label_print_goods_desc = model.item.pack_label_print_goods_desc;
                dbm.booking_print_volume_sales_default = model.item.booking_print_volume_sales_default;
                dbm.booking_print_volume_purchase_default = model.item.booking_print_volume_purchase_default;
                dbm.booking_print_group_by_id_default = model.item.booking_print_group_by_id_default;
                dbm.cmr_print_group_by_intrastat = model.item.cmr_print_group_by_intrastat;
                dbm.profile_sizes_optional = model.item.profile_sizes_optional;
                dbm.article_no_timber_restrictions = model.item.article_no_timber_restrictions;
                dbm.marking_table_show_packs = model.item.marking_table_show_packs;
                dbm.marking_table_show_meters = model.item.marking_table_show_meters;
                dbm.marking_table_show_square_meters = model.item.marking_table_show_square_meters;
                dbm.marking_table_show_pieces = model.item.marking_table_show_pieces;
                dbm.marking_table_show_bundles = model.item.marking_table_show_bundles;
                dbm.marking_table_show_volume = model.item.marking_table_show_volume;
                dbm.marking_table_split_stock_ready_semi = model.item.marking_table_split_stock_ready_semi;
                dbm.marking_table_split_contract_details = model.item.marking_table_split_contract_details;
                dbm.contract_row_article_mandatory = model.item.contract_row_article_mandatory;
                dbm.contract_row_do_not_load_article_data = model.item.contract_row_do_not_load_article_data;
                dbm.contract_row_no_original_due_date = model.item.contract_row_no_original_due_date;
                dbm.contract_row_show_treatment_details_default = model.item.contract_row_show_treatment_details_default;
                dbm.contract_print_count_column_id = model.item.contract_print_count_column_id;
                dbm.contract_delivery_show_marking_comment = model.item.contract_delivery_show_marking_comment;
                dbm.tablet_work_pack_fields_readonly = model.item.tablet_work_pack_fields_readonly;
                dbm.tablet_work_create_pack_explicitly = model.item.tablet_work_create_pack_explicitly;
                dbm.tablet_work_skip_used_pack_confirmation = model.item.tablet_work_skip_used_pack_confirmation;
                dbm.work_output_always_show_units = model.item.work_output_always_show_units;
                dbm.work_task_and_product_disable_article_fill = model.item.work_task_and_product_disable_article_fill;
                dbm.work_enable_production_buffer = model.item.work_enable_production_buffer;
                dbm.work_form_show_price_change_toggle = model.item.work_form_show_price_change_toggle;
                dbm.inbound_spec_product_row_copy_pack_numbers = model.item.inbound_spec_product_row_copy_pack_numbers;
                dbm.tablet_work_describe_new_pack_no_output = model.item.tablet_work_describe_new_pack_no_output;
                dbm.tablet_work_input_packs_show_kdpercent = model.item.tablet_work_input_packs_show_kdpercent;
                dbm.pack_require_grade = model.item.pack_require_grade;
                dbm.pack_require_treatment = model.item.pack_require_treatment;
                dbm.tablet_work_output_comment_on_main_row = model.item.tablet_work_output_comment_on_main_row;
                dbm.tablet_waybill_hide_articles = model.item.tablet_waybill_hide_articles;
                dbm.work_output_sorting = model.item.work_output_sorting;
                dbm.spec_and_waybill_restore_product_hall_on_remove = model.item.spec_and_waybill_restore_product_hall_on_remove;
                dbm.tablet_work_limit_finishing_by_volume = model.item.tablet_work_limit_finishing_by_volume;
            }
            // Runs once all fields are copied and before saving, so the delegate can adjust or
            // replace the entity; its return value becomes dbm.
            if (Settings_FormPreSaveDelegate != null) {dbm = Settings_FormPreSaveDelegate(db, model, dbm); }
            Global.EFSave(db, true, true);
            // Runs only after Global.EFSave has been called, and receives the model and context.
            if (Settings_FormPostSaveDelegate != null)  {Settings_FormPostSaveDelegate(model,db); }
            // Returns the entity, which the pre-save hook may have replaced; the Save action uses
            // its id in the redirect.
            return dbm;
        }
        #endregion
        #region Shipment form

        /// <summary>
        /// Works like SettingsForm, with three account combos for port, shipper and destination. It
        /// renders the Manual ShipmentForm view under Global.Path instead of the view the framework
        /// would derive from the action name.
        /// </summary>
        public virtual ActionResult ShipmentForm(long id = 0, bool copy = false, bool saved = false) {
            var model = new shipmentFormViewModel();
            using (var db = new EntitiesB()) {
                model.item = db.shipment.Find(id);
                if (model.item == null){ model.item = new shipment();};

                // Each account combo has its own delegate and its own selected-id exception, so an
                // archived account stays listed only for the field that references it.
                if (Shipment_account_id_portFormDelegate == null) {
                    Shipment_account_id_portFormDelegate = (@mdl, @dbo) => dbo.account
                        .Where(m => !m.archived || m.id == @mdl.item.account_id_port)
                        .OrderBy(m => m.name).ToList();
                }
                model.ComboLists.Add("item.account_id_port", Shipment_account_id_portFormDelegate(model,db), "id", "name", "..", false, false);
                if (Shipment_account_id_shipperFormDelegate == null) {
                    Shipment_account_id_shipperFormDelegate = (@mdl, @dbo) => dbo.account
                        .Where(m => !m.archived || m.id == @mdl.item.account_id_shipper)
                        .OrderBy(m => m.name).ToList();
                }
                model.ComboLists.Add("item.account_id_shipper", Shipment_account_id_shipperFormDelegate(model,db), "id", "name", "..", false, false);
                if (Shipment_account_id_destinationFormDelegate == null) {
                    Shipment_account_id_destinationFormDelegate = (@mdl, @dbo) => dbo.account
                        .Where(m => !m.archived || m.id == @mdl.item.account_id_destination)
                        .OrderBy(m => m.name).ToList();
                }
                model.ComboLists.Add("item.account_id_destination", Shipment_account_id_destinationFormDelegate(model,db), "id", "name", "..", false, false);

                if (Shipment_FormPreviewDelegate != null) {
                    model = Shipment_FormPreviewDelegate(model);}
                // With copy set, the id becomes 0 after the preview hook has run, so the next
                // ShipmentSave adds a new shipment as long as no row has key 0.
                if (copy) { model.item.id = 0; }
                model.model_saved = saved;
                return View(Global.Path + "Views/Manual/ShipmentForm.cshtml", model);
            }
        }

        /// <summary>
        /// Uses the same redirect scheme as SettingsSave, targeting ShipmentForm. The URL used for
        /// action 22 in mobile mode is whichever grid URL an index action last stored in session,
        /// for example Shipment_listIndex.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult ShipmentSave(shipmentFormViewModel model, int action = 0) {
            using (var db = new EntitiesB()) {
                var result = ShipmentFormSaveHelper(db,model,Request);
                model.item = result;
                if (Global.ViewModeMobile && action == 22) { return Redirect(Session["WR_LAST_GRID_URL"] as string); }
                if (action == 22) { return RedirectToAction("Blank", "Home"); }
                if (action == 25) { return RedirectToAction("ShipmentForm", NameConst, new { id = 0, saved = true }); }
                return RedirectToAction("ShipmentForm", NameConst, new { id = result.id, copy = action == 23, saved = true });
            }
        }

        /// <summary>
        /// Uses the same find-or-add and overwrite pattern as the settings helper, over the
        /// shipment columns. Because archived is copied from the form as well, saving the form can
        /// archive a shipment or restore it.
        /// </summary>
        public static shipment ShipmentFormSaveHelper(EntitiesB db, shipmentFormViewModel model, HttpRequestBase request) {
            var dbm = db.shipment.Find(model.item.id);
            if (dbm ==  null) { dbm = db.shipment.Add(new shipment());}
            {//- set new values
                 
                dbm.name = model.item.name;
                dbm.week = model.item.week;
                dbm.startdate = model.item.startdate;
                dbm.ETA = model.item.ETA;
                dbm.account_id_port = model.item.account_id_port;
                dbm.account_id_shipper = model.item.account_id_shipper;
                dbm.account_id_destination = model.item.account_id_destination;
                dbm.volume = model.item.volume;
                dbm.comment = model.item.comment;
                dbm.year = model.item.year;
                dbm.thc = model.item.thc;
                dbm.print_intrastat = model.item.print_intrastat;
                dbm.print_fas = model.item.print_fas;
                dbm.print_expenses = model.item.print_expenses;
                dbm.print_agent = model.item.print_agent;
                dbm.print_customer = model.item.print_customer;
                dbm.archived = model.item.archived;
                dbm.bl_nr = model.item.bl_nr;
                dbm.print_seller_name = model.item.print_seller_name;
            }
            // As in the settings helper, the return value of the pre-save delegate replaces dbm
            // before saving, and that value is the one returned.
            if (Shipment_FormPreSaveDelegate != null) {dbm = Shipment_FormPreSaveDelegate(db, model, dbm); }
            Global.EFSave(db, true, true);
            if (Shipment_FormPostSaveDelegate != null)  {Shipment_FormPostSaveDelegate(model,db); }
            return dbm;
        }
        #endregion

        #region Shipments

        /// <summary>
        /// Show all items in Shipments
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Shipment_listIndex() {
            using (var db = new EntitiesB()) {
                // The add link opens ShipmentForm with id 0 in the main target outside mobile
                // mode, so the form starts from a new shipment when no row has that key. The grid
                // starts filtered to shipments whose archived value is 0.
                var grid_model = new GridViewModel(Global.Label("Shipments"), 20, false) {AddLink = Global.Path + "Generated/ShipmentForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = { { "archived", "0" } }, CacheEnabled = false};
                grid_model.AddSorting(new GridSort { Field = "name", Dir = "asc" } );
                db.Configuration.LazyLoadingEnabled = false;
                // Runs after the archived filter and the name sort are in place, so the grid model
                // it works on already carries both.
                grid_model.ApplyUrlOptions();
                this.ViewData.Model = grid_model;
                Session["WR_LAST_GRID_URL"] = HttpContext.Request.Url.AbsoluteUri;
                // View() with no name looks up the view by the action name, Shipment_listIndex,
                // through the standard view locations, unlike the other index actions, which name
                // a Manual view path.
                return View();
            }
        }
        #endregion
    }
}
