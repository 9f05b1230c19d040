/*
 * Serves list pages, list data, edit forms and saves for product stock views, profiles and profile
 * groups. Each Index action builds a grid model with a default sort, applies URL options and
 * stores the current URL in the session. The grid then posts to the matching Get*List action,
 * which runs the filtered, paged query through KendoGridHelper and returns its JSON text.
 * ProfileForm and Profile_groupForm load one record into a form model with combo lists. The Save
 * actions write through static helpers, then redirect according to the posted action code.
 * Optional delegate fields let other code change combo contents, filters and the steps before and
 * after a save.
 */
namespace telvorio.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    using QuabeRio;
    using AppData = QuabeRio.AppData;
    
    public partial class GeneratedController : Controller
    {
        
        /// <summary>
        /// Opens the grid page for product_time_pro_step rows, sorted by number ascending unless
        /// URL options change it.
        /// </summary>
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Product_time_pro_stepIndex()
        {
            // The context is only used to switch off lazy loading here; no query runs in this
            // action.
            using (var db = new AppData.EntitiesB())
            {
                // The title goes through Global.Label. When Global.Path is null, AddLink falls
                // back to an empty string, so the grid gets no add-target path.
                var grid_model = new GridViewModel(Global.Label("Product Time Pro Step"), 20) {
                    
                    AddLink = Global.Path ?? "",
                    AddTarget = (Global.ViewModeMobile) ? "_self" : "", CacheEnabled = false 
                };

                // The default sort is added before ApplyUrlOptions, so whatever the URL options do
                // starts from this sort already in place.
                grid_model.AddSorting(new [] {new GridSort { Field = "number", Dir = "asc" }});
                // Lazy loading is switched off so entities read through this context do not pull
                // in related rows on access.
                db.Configuration.LazyLoadingEnabled = false;
                
                grid_model.ApplyUrlOptions();
                ViewData.Model = grid_model;
    
                // The Save actions read this session key when action 22 arrives in mobile mode, to
                // send the user back to the last grid they opened.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // Unlike the other Index actions, this one names its view file under Global.Path
                // explicitly instead of using the default view for the action.
                return View(Global.Path + "Views/Manual/Product_time_pro_stepIndex.cshtml", grid_model);
            }
        }
    
        /// <summary>
        /// Answers the grid's data request for product_time_pro_step. It filters, sorts, pages and
        /// aggregates the whole table and returns the result as a JSON string.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetProduct_time_pro_stepList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new AppData.EntitiesB())
            {
                // Raises the command timeout to 180 seconds, because filtered and aggregated
                // queries over the whole table can take a long time.
                db.Database.CommandTimeout = 180;
                
                
                // Passes the full table query, the paging values, the key field name "id", the
                // client sort and filters, a projection into the grid view model, and the custom
                // and strip filter delegates. The helper returns a string, since Content takes
                // string content.
                var model = (KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB,
                    AppData.product_time_pro_step,
                    telvorio.Models.product_time_pro_stepGridViewModel>(
                    db,
                    db.product_time_pro_step.AsQueryable(),
                    skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                    p => new telvorio.Models.product_time_pro_stepGridViewModel
                    {
                    id = p.id, 
                    number = p.number, 
                    base_price = p.base_price, 
                    ppp = p.ppp, 
                    pack_cost_time = p.pack_cost_time, 
                    meters = p.meters, 
                    volume_purchase = p.volume_purchase, 
                    volume = p.volume, 
                    species_id = p.species_id, 
                    grade_id = p.grade_id, 
                    treatment_id = p.treatment_id, 
                    height_purchase = p.height_purchase, 
                    width_purchase = p.width_purchase, 
                    height_sales = p.height_sales, 
                    width_sales = p.width_sales, 
                    length = p.length, 
                    comment = p.comment, 
                    article_id = p.article_id, 
                    clear = p.clear, 
                    article_base = p.article_base, 
                    article_der = p.article_der, 
                    article_type_id = p.article_type_id
                    }, 
                    Product_time_pro_step_GridCustomFilterDelegate, Product_time_pro_step_GridStripFilterDelegate, use_object_handling));
                
                // The JSON is already serialized, so it is written out as is with an
                // application/json content type, not passed through Json().
                return Content(model, "application/json"); 
            }
        }
    
        /// <summary>
        /// Grid page for product_time_stock, with a default sort by stock ascending. It uses the
        /// view that matches the action name.
        /// </summary>
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Product_time_stockIndex()
        {
            using (var db = new AppData.EntitiesB())
            {
                var grid_model = new GridViewModel(Global.Label("Stock History Overview"), 20) {
                    
                    AddLink = Global.Path ?? "",
                    AddTarget = (Global.ViewModeMobile) ? "_self" : "", CacheEnabled = false 
                };

                grid_model.AddSorting(new [] {new GridSort { Field = "stock", Dir = "asc" }});
                db.Configuration.LazyLoadingEnabled = false;
                
                grid_model.ApplyUrlOptions();
                ViewData.Model = grid_model;
    
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
    
        /// <summary>
        /// Grid data for product_time_stock. It projects only the five stock summary columns and
        /// uses "stock_id" as the key field name.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetProduct_time_stockList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                
                
                // Same helper call as the other lists. Only the entity set, the key name and the
                // projected columns change.
                var model = (KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB,
                    AppData.product_time_stock,
                    telvorio.Models.product_time_stockGridViewModel>(
                    db,
                    db.product_time_stock.AsQueryable(),
                    skip, take, page, pageSize, "stock_id", sort, filter, base_filter, aggregate,
                    p => new telvorio.Models.product_time_stockGridViewModel
                    {
                    stock_id = p.stock_id, 
                    stock = p.stock, 
                    packs = p.packs, 
                    volume = p.volume, 
                    total = p.total
                    }, 
                    Product_time_stock_GridCustomFilterDelegate, Product_time_stock_GridStripFilterDelegate, use_object_handling));
                
                return Content(model, "application/json"); 
            }
        }
    
        /// <summary>
        /// Grid page for the grouped unsold stock, sorted by height_sales descending by default.
        /// </summary>
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Product_unsold_groupedIndex()
        {
            using (var db = new AppData.EntitiesB())
            {
                // The #: ... # part is a Kendo template expression that is evaluated for each row.
                // When mark is null it writes '-'; otherwise it writes mark wrapped in double
                // quotes. So each row links to Stock/Products with fixed zero filters plus that
                // row's mark filter.
                var grid_model = new GridViewModel(Global.Label("Unsold Stock"), 20) {
                    
                    AddLink = Global.Path + "Stock/Products?wt_request=1&wt_f_height_purchase=0&wt_f_width_purchase=0&wt_f_length=0&wt_f_stock_id=0&wt_f_contract=-&wt_f_mark=#:mark == null ? '-' : '\"' + mark + '\"' #",
                    AddTarget = (Global.ViewModeMobile) ? "_self" : "_self", CacheEnabled = false 
                };

                // Both branches of AddTarget above give "_self", so the link opens in the same
                // frame in desktop and mobile mode alike.
                grid_model.AddSorting(new [] {new GridSort { Field = "height_sales", Dir = "desc" }});
                db.Configuration.LazyLoadingEnabled = false;
                
                grid_model.ApplyUrlOptions();
                ViewData.Model = grid_model;
    
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
    
        /// <summary>
        /// Grid data for the grouped unsold stock. It uses "height_sales" as the key field name
        /// passed to the helper, because no id column is projected.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetProduct_unsold_groupedList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                
                
                var model = (KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB,
                    AppData.product_unsold_grouped,
                    telvorio.Models.product_unsold_groupedGridViewModel>(
                    db,
                    db.product_unsold_grouped.AsQueryable(),
                    skip, take, page, pageSize, "height_sales", sort, filter, base_filter, aggregate,
                    p => new telvorio.Models.product_unsold_groupedGridViewModel
                    {
                    height_sales = p.height_sales, 
                    width_sales = p.width_sales, 
                    height_purchase = p.height_purchase, 
                    width_purchase = p.width_purchase, 
                    length = p.length, 
                    volume = p.volume, 
                    packs = p.packs, 
                    avg_price = p.avg_price, 
                    value = p.value, 
                    stock_id = p.stock_id, 
                    stock = p.stock, 
                    mark = p.mark
                    }, 
                    Product_unsold_grouped_GridCustomFilterDelegate, Product_unsold_grouped_GridStripFilterDelegate, use_object_handling));
                
                return Content(model, "application/json"); 
            }
        }
    
        /// <summary>
        /// Grid page for unsold stock with customers, sorted by Thickness descending by default.
        /// Field names here are capitalized, matching the projected properties.
        /// </summary>
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Product_unsold_stock_with_customersIndex()
        {
            using (var db = new AppData.EntitiesB())
            {
                var grid_model = new GridViewModel(Global.Label("Product Unsold Stock With Customers"), 20) {
                    
                    AddLink = Global.Path ?? "",
                    AddTarget = (Global.ViewModeMobile) ? "_self" : "", CacheEnabled = false 
                };

                grid_model.AddSorting(new [] {new GridSort { Field = "Thickness", Dir = "desc" }});
                db.Configuration.LazyLoadingEnabled = false;
                
                grid_model.ApplyUrlOptions();
                ViewData.Model = grid_model;
    
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }
    
        /// <summary>
        /// Grid data for unsold stock with customers, keyed by "Id". Customer and purchase-history
        /// columns are projected as they are.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetProduct_unsold_stock_with_customersList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                
                
                var model = (KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB,
                    AppData.product_unsold_stock_with_customers,
                    telvorio.Models.product_unsold_stock_with_customersGridViewModel>(
                    db,
                    db.product_unsold_stock_with_customers.AsQueryable(),
                    skip, take, page, pageSize, "Id", sort, filter, base_filter, aggregate,
                    p => new telvorio.Models.product_unsold_stock_with_customersGridViewModel
                    {
                    Id = p.Id, 
                    Thickness = p.Thickness, 
                    Width = p.Width, 
                    Species = p.Species, 
                    Volume = p.Volume, 
                    Customer = p.Customer, 
                    Last_Purchase_Time = p.Last_Purchase_Time, 
                    Last_12_Months = p.Last_12_Months
                    }, 
                    Product_unsold_stock_with_customers_GridCustomFilterDelegate, Product_unsold_stock_with_customers_GridStripFilterDelegate, use_object_handling));
                
                return Content(model, "application/json"); 
            }
        }
    
        /// <summary>
        /// Shows the profile edit form. An unknown id, including the default 0, yields an empty new
        /// profile. copy clears the id so that saving creates a new row. saved marks the form as
        /// just saved.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult ProfileForm(long id = 0, bool copy = false, bool saved = false)
        {
            var mdl = new telvorio.Models.profileFormViewModel();
            using (var db = new AppData.EntitiesB())
            {
                
                // Find returns null when no profile has this id, and that case is handled just
                // below.
                mdl.item = db.profile.Find(id);
                if (mdl.item == null)
                {
                    mdl.item = new AppData.profile();
                }
                // The default combo source keeps groups that are not archived, plus the group this
                // profile already points to even if it is archived, so a current choice never
                // drops out of the list. It is sorted by name.
                if(Profile_profile_group_idFormDelegate == null) Profile_profile_group_idFormDelegate = (form, dbo) => (from m in dbo.profile_group where ((!m.archived) || m.id==form.item.profile_group_id)  orderby m.name select m).ToList(); //default assignment if no alternative.
                // Registers the list under the form field name, with id as the value field and
                // name as the text field.
                mdl.ComboLists.Add("item.profile_group_id", Profile_profile_group_idFormDelegate(mdl, db), "id", "name", "..");
                
                // Loads the file records linked to the profile so the form can show them. The
                // upload fields on save use the same names with "_file" added.
                mdl.Files["item.file_id_profile"] = db.wr_file.Find(mdl.item.file_id_profile);
                
                
                mdl.Files["item.file_id_drawing"] = db.wr_file.Find(mdl.item.file_id_drawing);
                
                
                
                // A preview delegate may replace the whole form model, for example to add related
                // child collections before the view is rendered.
                if (Profile_FormPreviewDelegate != null) mdl = Profile_FormPreviewDelegate(mdl); // for assign related collections for parent/child layout, as Example:ViewBag.OrderItems = Global.GetContractOrderItemGridModel(db, "Orders", mdl.item.order_id);
                // Only the id is cleared; all other loaded values stay in place. Example:
                // copy=true with id=5 shows profile 5's data with id 0, and ProfileFormSaveHelper
                // then finds no row for id 0 and adds a new one.
                if (copy) mdl.item.id = 0;
                mdl.model_saved = saved; 
                return View(mdl);
            }
        }

        /// <summary>
        /// Saves a posted profile form. ValidateInput(false) turns off ASP.NET request validation,
        /// so fields may contain markup.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual System.Web.Mvc.ActionResult ProfileSave(telvorio.Models.profileFormViewModel model, int action = 0)
        {
            using (var db = new AppData.EntitiesB())
            {

                var entity = ProfileFormSaveHelper(db, model, Request);
                model.item = entity;
                
                // Action 22 means save and close. In mobile mode it returns to the grid URL stored
                // by an Index action; otherwise it goes to Home/Blank.
                if(Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if(action == 22) return RedirectToAction("Blank", "Home");
                // Action 25 opens an empty form for a new profile right after saving.
                if(action == 25) return RedirectToAction("ProfileForm", NameConst, new { id = 0, copy = true });

                // Any other code reopens the saved record with saved=true. Action 23 also sets
                // copy, so the reopened form is a duplicate with id 0.
                return RedirectToAction("ProfileForm", NameConst, new { id = entity.id, copy = (action == 23), saved = true });
            }
        }

        /// <summary>
        /// Creates or updates a profile from the form model and saves it. It is static and takes
        /// the request as a parameter, so it can be called outside a controller action; with a null
        /// request, file uploads are skipped.
        /// </summary>
        public static AppData.profile ProfileFormSaveHelper(AppData.EntitiesB db, telvorio.Models.profileFormViewModel model, System.Web.HttpRequestBase request)
        {
            var entity = db.profile.Find(model.item.id);
            // A missing or zero id adds a new profile to the context instead of failing.
            if (entity == null) entity = db.profile.Add(new AppData.profile());
            
            entity.name = model.item.name;
            entity.profile_group_id = model.item.profile_group_id;
            entity.height = model.item.height;
            entity.width = model.item.width;
            entity.title = model.item.title;
            entity.special = model.item.special;
            entity.sides = model.item.sides;
            
            // The posted file ids are copied first; the upload step below replaces them only when
            // a new file actually arrives.
            entity.file_id_profile = model.item.file_id_profile;
            entity.eased_edges_count = model.item.eased_edges_count;
            entity.eased_edges_radius = model.item.eased_edges_radius;
            entity.eased_edges_profile = model.item.eased_edges_profile;
            entity.eased_edges_spec = model.item.eased_edges_spec;
            entity.archived = model.item.archived;
            entity.description = model.item.description;
            entity.comment = model.item.comment;
            
            entity.file_id_drawing = model.item.file_id_drawing;

            // First save, which writes the form values before file uploads and the pre-save
            // delegate run.
            Global.EFSave(db);
            
            // Each upload overwrites its file id only when HandleFileUpload returns a value, so an
            // empty upload field keeps the id copied above.
            if (request != null)
            {
                var file_id_profile = FileHandler.HandleFileUpload(request, "item.file_id_profile_file");
                if (file_id_profile != null) entity.file_id_profile = file_id_profile;
                var file_id_drawing = FileHandler.HandleFileUpload(request, "item.file_id_drawing_file");
                if (file_id_drawing != null) entity.file_id_drawing = file_id_drawing;
            }

            // The pre-save delegate can change or replace the entity after uploads, before the
            // second save.
            if (Profile_FormPreSaveDelegate != null) entity = Profile_FormPreSaveDelegate(db, model, entity);
            Global.EFSave(db);
            
            // Runs after the second save, so the delegate sees the stored state.
            if (Profile_FormPostSaveDelegate != null) Profile_FormPostSaveDelegate(model, db);
            return entity;
            
        } //END OF HELPER
        
        /// <summary>
        /// Grid page for profiles. It starts filtered to archived = 0 and offers an add link to a
        /// blank ProfileForm.
        /// </summary>
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult ProfileIndex()
        {
            using (var db = new AppData.EntitiesB())
            {
                var grid_model = new GridViewModel(Global.Label("Profile"), 20) {
                    
                    AddLink = Global.Path + "Article/ProfileForm/0",
                    AddTarget = (Global.ViewModeMobile) ? "_self" : "main", Filter = { { "archived", "0" } }, CacheEnabled = false 
                };
                grid_model.AddSorting(new [] {new GridSort { Field = "name", Dir = "asc" }});
                db.Configuration.LazyLoadingEnabled = false;
                
                // The default source lists every profile group by name, archived ones included.
                if(Profile_profile_group_idGridDelegate == null) Profile_profile_group_idGridDelegate = (dbo) => (from m in dbo.profile_group orderby m.name select m).ToList(); //default assignment if no alternative.
                // The archived filter runs in memory on the delegate's list, so even a replacement
                // delegate shows only groups that are not archived. Only name and id are sent to
                // the grid.
                grid_model.AddRelatedData("profile_group_id", (from m in Profile_profile_group_idGridDelegate(db) where (!m.archived) select m).Select(a => new { name = a.name, id = a.id }).ToList());

                
                
                grid_model.ApplyUrlOptions();
                ViewData.Model = grid_model;
    
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                
                
                return View();
            }
        }
        
        /// <summary>
        /// Archives a profile instead of deleting it, so the row stays and can be filtered back in.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Profile(int id)
        {
            
            using (var db = new AppData.EntitiesB())
            {
                var item = db.profile.Find(id);
                // An unknown id changes nothing, and the request still ends with an empty
                // response.
                if(item != null) item.archived = true;
                Global.EFSave(db);

                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Grid data for profiles, keyed by "id". Archived rows are included unless the grid's
        /// filter excludes them.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetProfileList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var db = new AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                
                
                var model = (KendoGridHelper.GetFilteredJsonData<AppData.EntitiesB,
                    AppData.profile,
                    telvorio.Models.profileGridViewModel>(
                    db,
                    db.profile.AsQueryable(),
                    skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                    p => new telvorio.Models.profileGridViewModel
                    {
                    id = p.id, 
                    name = p.name, 
                    profile_group_id = p.profile_group_id, 
                    height = p.height, 
                    width = p.width, 
                    title = p.title, 
                    special = p.special, 
                    sides = p.sides, 
                    file_id_profile = p.file_id_profile, 
                    eased_edges_count = p.eased_edges_count, 
                    eased_edges_radius = p.eased_edges_radius, 
                    eased_edges_profile = p.eased_edges_profile, 
                    eased_edges_spec = p.eased_edges_spec, 
                    archived = p.archived, 
                    description = p.description, 
                    comment = p.comment, 
                    file_id_drawing = p.file_id_drawing
                    }, 
                    Profile_GridCustomFilterDelegate, Profile_GridStripFilterDelegate, use_object_handling));
                
                return Content(model, "application/json"); 
            }
        }
    
        /// <summary>
        /// Shows the profile group form, following the same id, copy and saved rules as
        /// ProfileForm.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult Profile_groupForm(long id = 0, bool copy = false, bool saved = false)
        {
            var mdl = new telvorio.Models.profile_groupFormViewModel();
            using (var db = new AppData.EntitiesB())
            {
                
                mdl.item = db.profile_group.Find(id);
                if (mdl.item == null)
                {
                    mdl.item = new AppData.profile_group();
                }
                // The head combo reads from the same profile_group table, so a group can point to
                // another group. Groups that are not archived are listed, plus the current head.
                if(Profile_group_head_idFormDelegate == null) Profile_group_head_idFormDelegate = (form, dbo) => (from m in dbo.profile_group where ((!m.archived) || m.id==form.item.head_id)  orderby m.name select m).ToList(); //default assignment if no alternative.
                mdl.ComboLists.Add("item.head_id", Profile_group_head_idFormDelegate(mdl, db), "id", "name", "..");
                
                // The formula combo is filled from the values of the ProfileFormula enum, not from
                // the database.
                mdl.ComboLists.Add("item.profile_formula_id", global::QuabeRio.EnumDecore.Get<telvorio.Enums.ProfileFormula>().Values);
                
                if (Profile_group_FormPreviewDelegate != null) mdl = Profile_group_FormPreviewDelegate(mdl); // for assign related collections for parent/child layout, as Example:ViewBag.OrderItems = Global.GetContractOrderItemGridModel(db, "Orders", mdl.item.order_id);
                // As in ProfileForm, copying clears only the id, so the next save inserts a new
                // group.
                if (copy) mdl.item.id = 0;
                mdl.model_saved = saved; 
                return View(mdl);
            }
        }

        /// <summary>
        /// Saves a posted profile group form. Action codes 22, 23 and 25 behave as in ProfileSave.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public virtual System.Web.Mvc.ActionResult Profile_groupSave(telvorio.Models.profile_groupFormViewModel model, int action = 0)
        {
            using (var db = new AppData.EntitiesB())
            {

                var entity = Profile_groupFormSaveHelper(db, model, Request);
                model.item = entity;
                
                if(Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                if(action == 22) return RedirectToAction("Blank", "Home");
                if(action == 25) return RedirectToAction("Profile_groupForm", NameConst, new { id = 0, copy = true });

                return RedirectToAction("Profile_groupForm", NameConst, new { id = entity.id, copy = (action == 23), saved = true });
            }
        }

        /// <summary>
        /// Creates or updates a profile group from the form. Unlike the profile helper it saves
        /// once and ignores the request, because profile groups have no file fields.
        /// </summary>
        public static AppData.profile_group Profile_groupFormSaveHelper(AppData.EntitiesB db, telvorio.Models.profile_groupFormViewModel model, System.Web.HttpRequestBase request)
        {
            var entity = db.profile_group.Find(model.item.id);
            if (entity == null) entity = db.profile_group.Add(new AppData.profile_group());
            
            entity.name = model.item.name;
            entity.title = model.item.title;
            entity.head_id = model.item.head_id;
            entity.article_part = model.item.article_part;
            entity.article_spec = model.item.article_spec;
            entity.archived = model.item.archived;
            entity.profile_formula_id = model.item.profile_formula_id;

            // The pre-save delegate may replace the entity before the only save.
            if (Profile_group_FormPreSaveDelegate != null) entity = Profile_group_FormPreSaveDelegate(db, model, entity);
            Global.EFSave(db);
            
            if (Profile_group_FormPostSaveDelegate != null) Profile_group_FormPostSaveDelegate(model, db);
            return entity;
            
        } //END OF HELPER

    }
}
#pragma warning restore 1591
