/*
 * Serves list pages, grid data, edit forms, saves and archive requests for several tables reached
 * through the EntitiesB context. Each Index action builds a GridViewModel with a default sort and
 * sometimes a default filter, then calls ApplyUrlOptions, stores the page URL in session under
 * WR_LAST_GRID_URL, and renders its view. The matching Get...List action answers the grid's POST
 * by passing the table query, the paging, sort, filter and aggregate arguments, and a row
 * projection to KendoGridHelper.GetFilteredJsonData, and returns that string as JSON. Form actions
 * load a row or a blank entity, Save actions hand the posted model to a static save helper and
 * then redirect according to an action code, and Archive actions set the archived flag rather than
 * deleting the row. Per-table delegate members let other parts of the partial class hook into form
 * previews, grid filtering and saving.
 */
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using telvorio.Models;
    using telvorio.Enums;
    using QuabeRio;

    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        /// <summary>
        /// Grid data endpoint for olap_work. The grid posts skip, take, page and pageSize together
        /// with optional sort, filter, base_filter and aggregate lists, and all of them go
        /// unchanged to the helper. It returns a JSON string, not a view, so the grid reads the
        /// response body directly.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult GetOlap_workList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            // A new context is created for each request and disposed when the using block ends, so
            // no tracked entities carry over between grid calls.
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // EF measures CommandTimeout in seconds, so queries on this context may run for up
                // to three minutes before they fail. These are reporting tables that can be slow
                // to filter and aggregate.
                db.Database.CommandTimeout = 180;
                // The projection copies only the listed columns into olap_workGridViewModel, so a
                // column added to the entity does not reach the grid until it is added here. The
                // string startdate goes to the helper next to the client's sort list and matches
                // the default sort set in Olap_work_packIndex. The two delegates give the partial
                // class a place to add or strip filter conditions for this table.
                var value = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, db.olap_work.AsQueryable(), skip, take, page, pageSize, "startdate", sort, filter, base_filter, aggregate, p => new telvorio.Models.olap_workGridViewModel
                {
                    startdate = p.startdate,
                    turnover = p.turnover,
                    material = p.material,
                    expenses = p.expenses,
                    round_sort = p.round_sort,
                    step_id = p.step_id,
                    row_id = p.row_id,
                    order_title = p.order_title,
                    species = p.species,
                    volume_used = p.volume_used,
                    pieces_used = p.pieces_used,
                    volume_made = p.volume_made,
                    pieces_made = p.pieces_made,
                    volume_made_clear = p.volume_made_clear,
                    volume_made_knots = p.volume_made_knots,
                    product_clear = p.product_clear,
                    grade = p.grade,
                    round_grade = p.round_grade,
                    height = p.height,
                    width = p.width,
                    length = p.length,
                    machinery = p.machinery,
                    @operator = p.@operator,
                    location = p.location,
                }, Olap_work_GridCustomFilterDelegate, Olap_work_GridStripFilterDelegate, use_object_handling);
                // The helper's result is already serialized, so Content returns it as is with a
                // JSON content type.
                return Content(value, "application/json");
            }
        }

        /// <summary>
        /// List page for olap_work_pack. AddLink falls back to an empty string when Global.Path is
        /// null, and outside mobile view AddTarget is also empty, so there is no form page linked
        /// for adding rows.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult Olap_work_packIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Olap Work Pack"), 20)
                {
                    AddLink = QuabeRio.Global.Path ?? "",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "",
                    CacheEnabled = false
                };
                // This default sort is added before ApplyUrlOptions runs, so any sorting taken
                // from the URL is applied after it.
                model.AddSorting(new QuabeRio.GridSort() { Field = "startdate", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Save actions read this session entry to send mobile users back to the last grid
                // they opened, so each Index action must keep writing it.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }


        /// <summary>
        /// Grid data endpoint for olap_work_pack. It follows the same flow as GetOlap_workList, but
        /// passes id as the field string and projects the pack columns, including the pack_made and
        /// pack_used pair.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult GetOlap_work_packList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var value = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, db.olap_work_pack.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.olap_work_packGridViewModel
                {
                    id = p.id,
                    startdate = p.startdate,
                    bench = p.bench,
                    bench_group = p.bench_group,
                    length = p.length,
                    pieces_made = p.pieces_made,
                    volume_made = p.volume_made,
                    meters_made = p.meters_made,
                    pieces_used = p.pieces_used,
                    volume_used = p.volume_used,
                    record_id = p.record_id,
                    species = p.species,
                    grade = p.grade,
                    sizes = p.sizes,
                    height = p.height,
                    width = p.width,
                    meters_used = p.meters_used,
                    value_made = p.value_made,
                    value_used = p.value_used,
                    executor = p.executor,
                    material_product = p.material_product,
                    paint = p.paint,
                    profile = p.profile,
                    account = p.account,
                    fj = p.fj,
                    work_number = p.work_number,
                    pack_id = p.pack_id,
                    result_type = p.result_type,
                    piece_id = p.piece_id,
                    article = p.article,
                    article_group = p.article_group,
                    sawmill = p.sawmill,
                    pack_made = p.pack_made,
                    pack_used = p.pack_used,
                }, Olap_work_pack_GridCustomFilterDelegate, Olap_work_pack_GridStripFilterDelegate, use_object_handling);
                return Content(value, "application/json");
            }
        }

        /// <summary>
        /// List page for orders_by_article. Like the olap page it has no add form, and its default
        /// sort is profile_group_id descending.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult Orders_by_articleIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Orders By Article"), 20)
                {
                    AddLink = QuabeRio.Global.Path ?? "",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "",
                    CacheEnabled = false
                };
                model.AddSorting(new QuabeRio.GridSort() { Field = "profile_group_id", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }


        /// <summary>
        /// Grid data endpoint for orders_by_article. The field string profile_group_id matches the
        /// page's default sort, because this projection has no id column.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult GetOrders_by_articleList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Only these ten columns, species_id among them, are sent to the grid for each
                // row.
                var value = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, db.orders_by_article.AsQueryable(), skip, take, page, pageSize, "profile_group_id", sort, filter, base_filter, aggregate, p => new telvorio.Models.orders_by_articleGridViewModel
                {
                    profile_group_id = p.profile_group_id,
                    profile = p.profile,
                    species = p.species,
                    height = p.height,
                    width = p.width,
                    length = p.length,
                    volume = p.volume,
                    volume_booked = p.volume_booked,
                    volume_stock = p.volume_stock,
                    species_id = p.species_id,
                }, Orders_by_article_GridCustomFilterDelegate, Orders_by_article_GridStripFilterDelegate, use_object_handling);
                return Content(value, "application/json");
            }
        }

        /// <summary>
        /// Edit form for a packaging row. With the default id of 0, Find comes back empty unless a
        /// row has key 0, so a new, unsaved packaging entity is shown instead.
        /// </summary>
        virtual public System.Web.Mvc.ActionResult PackagingForm(long id = 0, bool copy = false, bool saved = false)
        {
            var viewModel = new telvorio.Models.packagingFormViewModel();
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // The row is loaded from a context that is disposed when the action returns, so
                // the view receives a detached entity.
                viewModel.item = db.packaging.Find(id);
                if (viewModel.item == null)
                    viewModel.item = new QuabeRio.AppData.packaging();
                // The picture's wr_file row is looked up under the key item.file_id_picture, so
                // the view can show the current file next to the upload field.
                viewModel.Files["item.file_id_picture"] = db.wr_file.Find(viewModel.item.file_id_picture);

                if (Packaging_FormPreviewDelegate != null)
                {
                    // The preview delegate may return a different view model, and later steps work
                    // on whatever it returns.
                    viewModel = Packaging_FormPreviewDelegate(viewModel);
                }
                if (copy)
                {
                    // Copy mode clears the key after loading. For example, saving a form opened
                    // with id 57 and copy set to true posts id 0, so the save helper finds no row
                    // and adds a new one with the same field values.
                    viewModel.item.id = 0;
                }
                // saved is true only on the redirects that Save actions make back to this form, so
                // the view can tell that a save just happened.
                viewModel.model_saved = saved;
                return View(viewModel);
            }
        }

        /// <summary>
        /// Request validation is turned off for this action, so posted text fields may contain
        /// markup without the request being rejected before the action runs.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [System.Web.Mvc.ValidateInput(false)]
        virtual public System.Web.Mvc.ActionResult PackagingSave(telvorio.Models.packagingFormViewModel model, int action = 0)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // All writing is done in the static helper, and this action only decides where to
                // redirect next.
                var saveData = PackagingFormSaveHelper(db, model, Request);
                model.item = saveData;

                // Action code 22 closes the form. In mobile view it returns to the URL saved by
                // the last Index action, and otherwise it goes to Home/Blank.
                if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                // Code 25 opens an empty form for the next new row and still passes saved, so the
                // view can show that the save went through.
                if (action == 25) return RedirectToAction("PackagingForm", NameConst, new { id = 0, saved = true });
                // Any other code reopens the saved row by its id. Code 23 also sets copy, so the
                // form comes back as a copy of the row just saved.
                return RedirectToAction("PackagingForm", NameConst, new { id = saveData.id, copy = action == 23, saved = true });
            }
        }

        /// <summary>
        /// Shared save routine for packaging, static so that other code can call it with its own
        /// context, or with a null request to skip the file upload. It updates the row whose key
        /// matches the posted id, or adds a new row when none matches, and returns the entity after
        /// both saves.
        /// </summary>
        public static QuabeRio.AppData.packaging PackagingFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.packagingFormViewModel model, System.Web.HttpRequestBase request)
        {
            var item = db.packaging.Find(model.item.id);
            if (item == null)
                item = db.packaging.Add(new QuabeRio.AppData.packaging());

            // Every editable field is overwritten from the posted model, including ones the form
            // left empty, so the posted model has to carry all the fields.
            item.name = model.item.name;
            item.under_support = model.item.under_support;
            item.plastic_sides = model.item.plastic_sides;
            item.plastic_description = model.item.plastic_description;
            item.minibundle_rows = model.item.minibundle_rows;
            item.minibundle_columns = model.item.minibundle_columns;
            item.minibundle_plastic = model.item.minibundle_plastic;
            item.minibundle_label = model.item.minibundle_label;
            item.label_count = model.item.label_count;
            item.label_placement = model.item.label_placement;
            item.straps_count = model.item.straps_count;
            item.straps_description = model.item.straps_description;
            item.sticker_bundle = model.item.sticker_bundle;
            item.sticks_in_layer = model.item.sticks_in_layer;
            item.sticker_piece = model.item.sticker_piece;
            item.sticks_after_layers = model.item.sticks_after_layers;
            item.description = model.item.description;
            item.comment = model.item.comment;
            item.naming_prefix = model.item.naming_prefix;
            item.naming_suffix = model.item.naming_suffix;
            item.file_id_picture = model.item.file_id_picture;
            item.archived = model.item.archived;

            // The first save writes the copied fields before the upload and the delegates run.
            // Their changes are written by the second save further down.
            QuabeRio.Global.EFSave(db, true);

            if (request != null)
            {
                // A file posted under the form field item.file_id_picture_file is stored, and its
                // id replaces the picture key. When no file id comes back, the key taken from the
                // posted model stays.
                int? file_upload_result_file_id = QuabeRio.FileHandler.HandleFileUpload(request, "item.file_id_picture_file");
                if (file_upload_result_file_id != null)
                    item.file_id_picture = file_upload_result_file_id;
            }
            
            if (Packaging_FormPreSaveDelegate != null)
            {
                // The pre-save delegate may change the entity or return another one, and that
                // return value becomes the result of this helper.
                item = Packaging_FormPreSaveDelegate(db, model, item);
            }
            // This second save writes the uploaded picture key and any changes from the pre-save
            // delegate.
            QuabeRio.Global.EFSave(db, true);
            if (Packaging_FormPostSaveDelegate != null)
            {
               // The post-save delegate receives the posted model and the context, but not the
               // saved entity.
               Packaging_FormPostSaveDelegate(model, db);
            }
            return item;
        }

        /// <summary>
        /// List page for packaging. The Add button opens PackagingForm with id 0, which shows a
        /// blank form, in the frame named main on desktop. The default filter on archived = 0 keeps
        /// archived rows out of view until the user changes it.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult PackagingIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Packaging"), 20)
                {
                    AddLink = QuabeRio.Global.Path + "Generated/PackagingForm/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } },
                    CacheEnabled = false
                };
                // Sorting by archived ascending puts active rows before archived ones whenever the
                // archived filter is removed.
                model.AddSorting(new QuabeRio.GridSort() { Field = "archived", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Soft delete used by the packaging grid. The row stays in the table with archived set, so
        /// it disappears from the default grid view.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        virtual public System.Web.Mvc.ActionResult Archive_Packaging(int id)
        {

            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var item = db.packaging.Find(id);
                // An unknown id changes nothing, yet EFSave still runs and the response is the
                // same empty result, so the caller cannot tell the two cases apart.
                if (item != null)
                {
                    item.archived = true;
                }
                QuabeRio.Global.EFSave(db, true);
                return new System.Web.Mvc.EmptyResult();
            }
        }

        /// <summary>
        /// Grid data endpoint for packaging, passing id as the field string next to the client's
        /// sort list.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult GetPackagingList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // The picture key is left out of the projection, so the grid never receives file
                // ids.
                var value = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, db.packaging.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.packagingGridViewModel
                {
                    id = p.id,
                    name = p.name,
                    under_support = p.under_support,
                    plastic_sides = p.plastic_sides,
                    plastic_description = p.plastic_description,
                    minibundle_rows = p.minibundle_rows,
                    minibundle_columns = p.minibundle_columns,
                    minibundle_plastic = p.minibundle_plastic,
                    minibundle_label = p.minibundle_label,
                    label_count = p.label_count,
                    label_placement = p.label_placement,
                    straps_count = p.straps_count,
                    straps_description = p.straps_description,
                    sticker_bundle = p.sticker_bundle,
                    sticks_in_layer = p.sticks_in_layer,
                    sticker_piece = p.sticker_piece,
                    sticks_after_layers = p.sticks_after_layers,
                    description = p.description,
                    comment = p.comment,
                    naming_prefix = p.naming_prefix,
                    naming_suffix = p.naming_suffix,
                    archived = p.archived,
                }, Packaging_GridCustomFilterDelegate, Packaging_GridStripFilterDelegate, use_object_handling);
                return Content(value, "application/json");
            }
        }

        /// <summary>
        /// Edit form for a payment condition. It loads a row or a blank entity in the same way as
        /// PackagingForm, but has no file handling.
        /// </summary>
        virtual public System.Web.Mvc.ActionResult Payment_conditionForm(long id = 0, bool copy = false, bool saved = false)
        {
            var viewModel = new telvorio.Models.payment_conditionFormViewModel();
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                viewModel.item = db.payment_condition.Find(id);
                if (viewModel.item == null)
                    viewModel.item = new QuabeRio.AppData.payment_condition();
                // The dropdown for the base field gets every value of the PaymentConditionBase
                // enum. The grid's related data built in Payment_conditionIndex leaves out entries
                // marked archived.
                viewModel.ComboLists.Add("item.payment_condition_base_id", QuabeRio.EnumDecore.Get<PaymentConditionBase>().Values);

                if (Payment_condition_FormPreviewDelegate != null)
                {
                    // As with packaging, the preview delegate can replace the whole view model
                    // before copy mode and the saved flag are applied.
                    viewModel = Payment_condition_FormPreviewDelegate(viewModel);
                }
                if (copy)
                {
                    viewModel.item.id = 0;
                }
                viewModel.model_saved = saved;
                return View(viewModel);
            }
        }

        /// <summary>
        /// Saves a payment condition and redirects with the same action codes as PackagingSave: 22
        /// closes, 25 opens a blank form, 23 reopens the row as a copy, and any other value reopens
        /// the saved row.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [System.Web.Mvc.ValidateInput(false)]
        virtual public System.Web.Mvc.ActionResult Payment_conditionSave(telvorio.Models.payment_conditionFormViewModel model, int action = 0)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var saveData = Payment_conditionFormSaveHelper(db, model, Request);
                model.item = saveData;

                if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if (action == 22) return RedirectToAction("Blank", "Home");
                if (action == 25) return RedirectToAction("Payment_conditionForm", NameConst, new { id = 0, saved = true });
                return RedirectToAction("Payment_conditionForm", NameConst, new { id = saveData.id, copy = action == 23, saved = true });
            }
        }

        /// <summary>
        /// Shared save routine for payment conditions. It matches the packaging helper but has no
        /// upload step, so there is a single EFSave after the pre-save delegate. The request
        /// parameter is accepted here but never read.
        /// </summary>
        public static QuabeRio.AppData.payment_condition Payment_conditionFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.payment_conditionFormViewModel model, System.Web.HttpRequestBase request)
        {
            // A posted id of 0, such as one from a copied form, normally finds nothing, so a new
            // row is added.
            var item = db.payment_condition.Find(model.item.id);
            if (item == null)
                item = db.payment_condition.Add(new QuabeRio.AppData.payment_condition());

            item.name = model.item.name;
            item.title = model.item.title;
            item.credit_term_default = model.item.credit_term_default;
            item.net_months = model.item.net_months;
            item.commission_percent = model.item.commission_percent;
            item.commission_fas_based = model.item.commission_fas_based;
            item.payment_condition_base_id = model.item.payment_condition_base_id;
            item.sort_nr = model.item.sort_nr;
            item.discount_days = model.item.discount_days;
            item.discount_percent = model.item.discount_percent;
            item.discount_days2 = model.item.discount_days2;
            item.discount_percent2 = model.item.discount_percent2;
            item.is_default = model.item.is_default;
            item.archived = model.item.archived;
            item.description = model.item.description;
            item.comment = model.item.comment;

            if (Payment_condition_FormPreSaveDelegate != null)
            {
                // The delegate's return value replaces item, so the saved and returned entity can
                // differ from the one filled in above.
                item = Payment_condition_FormPreSaveDelegate(db, model, item);
            }
            QuabeRio.Global.EFSave(db, true);
            if (Payment_condition_FormPostSaveDelegate != null)
            {
               // The post-save delegate runs only after EFSave, so it sees the data as it stands
               // after that call.
               Payment_condition_FormPostSaveDelegate(model, db);
            }
            return item;
        }

        /// <summary>
        /// List page for payment conditions. New rows open in the main frame, archived rows are
        /// filtered out by default, and rows are sorted by name.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult Payment_conditionIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Payment Condition"), 20)
                {
                    AddLink = QuabeRio.Global.Path + "Generated/Payment_ConditionForm/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } },
                    CacheEnabled = false
                };
                model.AddSorting(new QuabeRio.GridSort() { Field = "name", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                // This gives the grid id and name pairs for payment_condition_base_id, built from
                // the enum entries that are not archived, so it can show names instead of raw ids.
                model.AddRelatedData("payment_condition_base_id", QuabeRio.EnumDecore.Get<PaymentConditionBase>().Values.Where(m => m.archived == false).Select(a => new { name = a.name, id = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Soft delete for payment conditions. It sets archived on a matching row, and an unknown
        /// id still produces an empty result.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        virtual public System.Web.Mvc.ActionResult Archive_Payment_condition(int id)
        {

            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var item = db.payment_condition.Find(id);
                if (item != null)
                {
                    item.archived = true;
                }
                QuabeRio.Global.EFSave(db, true);
                return new System.Web.Mvc.EmptyResult();
            }
        }

        /// <summary>
        /// Grid data endpoint for payment conditions. It sends the raw payment_condition_base_id,
        /// which the grid matches against the related data from the Index page.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult GetPayment_conditionList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                var value = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, db.payment_condition.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.payment_conditionGridViewModel
                {
                    id = p.id,
                    name = p.name,
                    title = p.title,
                    credit_term_default = p.credit_term_default,
                    net_months = p.net_months,
                    commission_percent = p.commission_percent,
                    commission_fas_based = p.commission_fas_based,
                    payment_condition_base_id = p.payment_condition_base_id,
                    sort_nr = p.sort_nr,
                    discount_days = p.discount_days,
                    discount_percent = p.discount_percent,
                    discount_days2 = p.discount_days2,
                    discount_percent2 = p.discount_percent2,
                    is_default = p.is_default,
                    archived = p.archived,
                    description = p.description,
                    comment = p.comment,
                }, Payment_condition_GridCustomFilterDelegate, Payment_condition_GridStripFilterDelegate, use_object_handling);
                return Content(value, "application/json");
            }
        }

        /// <summary>
        /// List page for payment lists. The Add button points to PaymentForm on the InboundWaybill
        /// controller, because this controller has no form for this table.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult Payment_listIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Payments"), 20)
                {
                    AddLink = QuabeRio.Global.Path + "InboundWaybill/PaymentForm/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } },
                    CacheEnabled = false
                };
                // The page sorts by number by default, while the grid data endpoint passes id as
                // its field string.
                model.AddSorting(new QuabeRio.GridSort() { Field = "number", Dir = "asc" });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        /// <summary>
        /// Soft delete for payment_list rows. It follows the same flow as the other Archive
        /// actions: set the flag if the row exists, save, and return an empty result.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        virtual public System.Web.Mvc.ActionResult Archive_Payment_list(int id)
        {

            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var item = db.payment_list.Find(id);
                if (item != null)
                {
                    item.archived = true;
                }
                QuabeRio.Global.EFSave(db, true);
                return new System.Web.Mvc.EmptyResult();
            }
        }

        /// <summary>
        /// Grid data endpoint for payment lists, projecting the account column next to account_id.
        /// </summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult GetPayment_listList(int skip, int? take, int page, int? pageSize, List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Only these seven columns are sent to the grid for each payment list row.
                var value = QuabeRio.KendoGridHelper.GetFilteredJsonData(db, db.payment_list.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.payment_listGridViewModel
                {
                    id = p.id,
                    number = p.number,
                    sentdate = p.sentdate,
                    total = p.total,
                    account_id = p.account_id,
                    archived = p.archived,
                    account = p.account,
                }, Payment_list_GridCustomFilterDelegate, Payment_list_GridStripFilterDelegate, use_object_handling);
                return Content(value, "application/json");
            }
        }

        /// <summary>
        /// List page for period closure actions, sorted so that the most recent closed_timestamp
        /// comes first.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        virtual public System.Web.Mvc.ActionResult Period_closure_action_usernamesIndex()
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                // The Add link goes to another grid page, Period_closure_product_viewIndex, with a
                // fixed query string rather than to a form. On desktop it opens in a new window
                // because the target is _blank.
                var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Period Closure Action Usernames"), 20)
                {
                    AddLink = QuabeRio.Global.Path + "Generated/Period_closure_product_viewIndex?wt_f_period_closure_action_id=0&wt_a_sum=pieces,volume,value&wt_a_count=number&wt_order=number",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "_blank",
                    CacheEnabled = false
                };
                model.AddSorting(new QuabeRio.GridSort() { Field = "closed_timestamp", Dir = "desc" });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

    }
}
