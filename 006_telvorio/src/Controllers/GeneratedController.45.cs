/*
 * Handles saving, listing and archiving of printer, user and user-profile records through MVC
 * actions. Each action opens its own EntitiesB context inside a using block. A printer form post
 * goes through Wr_printerFormSaveHelper, which loads or creates the entity, copies the form fields
 * and wraps EFSave with optional pre- and post-save delegates; the action then redirects according
 * to its action code. Index actions build a GridViewModel with a default archived = 0 filter and
 * name sorting, and store the page URL in Session["WR_LAST_GRID_URL"], which the mobile save
 * redirect reads back. List actions hand a base query and a projection to
 * KendoGridHelper.GetFilteredJsonData and return its JSON string, while Archive actions only set
 * the archived flag.
 */
#pragma warning disable 1591

using System.Linq;

namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        /// <summary>
        /// Action that handles form saving.
        /// </summary>
        [System.Web.Mvc.HttpPost, System.Web.Mvc.ValidateInput(false)]
        public virtual System.Web.Mvc.ActionResult Wr_printerSave(telvorio.Models.wr_printerFormViewModel model, int action = 0)
        {
            // The context is disposed when the action returns, so after saving only scalar values
            // of item, such as its id, are read for the redirect.
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Saving is delegated to the static helper so the same upsert logic can run
                // outside this action with any context.
                QuabeRio.AppData.wr_printer item = Wr_printerFormSaveHelper(db, model, base.Request);
                // Puts the stored entity, not the posted one, back on the model.
                model.item = item;

                // Action 22 in mobile view returns to the last grid page. That URL exists only if
                // an Index action stored it earlier in the same session. This check must come
                // before the next line, which handles the same code for non-mobile views.
                if (QuabeRio.Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                // Non-mobile action 22 closes the form by loading the blank Home page.
                if (action == 22) return RedirectToAction("Blank", "Home");
                // Action 25 opens an empty form for the next new record, whatever was just saved.
                if (action == 25) return RedirectToAction("Wr_printerForm", NameConst, new { id = 0, add_mode = true });
                // Any other code reopens the saved record. For example, action 0 after saving id 7
                // gives Wr_printerForm with id = 7, add_mode = false and save = true. Only code 23
                // sets add_mode.
                return RedirectToAction("Wr_printerForm", NameConst, new { id = item.id, add_mode = action == 23, save = true });
            }
        }

        /// <summary>
        /// Upserts a printer: finds it by the posted id or adds a new one, copies the form fields,
        /// runs the hooks around the save and returns the entity.
        /// </summary>
        public static QuabeRio.AppData.wr_printer Wr_printerFormSaveHelper(QuabeRio.AppData.EntitiesB db, telvorio.Models.wr_printerFormViewModel model, System.Web.HttpRequestBase request)
        {
            // Find returns null for an id with no row, such as 0 from a new form, which leads to
            // the insert branch below.
            QuabeRio.AppData.wr_printer item = db.wr_printer.Find(model.item.id);

            if (item == null)
            {
                // The new entity is added to the context so that EFSave inserts it. Fields that
                // are not copied below keep their defaults.
                item = db.wr_printer.Add(new QuabeRio.AppData.wr_printer());
            }

            // Every listed field is overwritten from the form, including net_passwd. Columns not
            // listed keep their stored values on update.
            item.name = model.item.name;
            item.address = model.item.address;
            item.net_user = model.item.net_user;
            item.net_passwd = model.item.net_passwd;
            item.comment = model.item.comment;
            item.label_filename = model.item.label_filename;
            item.accept_documents = model.item.accept_documents;
            item.force_landscape = model.item.force_landscape;
            item.archived = model.item.archived;


            // This optional static hook can change the entity or return a different one. Whatever
            // it returns is what gets saved context-wide and returned.
            if (Wr_printer_FormPreSaveDelegate != null)
            {
                item = Wr_printer_FormPreSaveDelegate(db, model, item);
            }

            // Changes are persisted only here. Everything before this line only changes tracked
            // state.
            QuabeRio.Global.EFSave(db);

            // The post-save hook runs only after EFSave. It gets the model, whose item at this
            // point is still the posted object and not the saved entity.
            if (Wr_printer_FormPostSaveDelegate != null)
            {
                Wr_printer_FormPostSaveDelegate(model, db);
            }

            return item;

        }

        ///<summary>
        /// Grid for wr_printer.
        ///</summary>
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Wr_printerIndex()
        {
            // The context is created and disposed here without queries. The grid rows come later
            // from GetWr_printerList.
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // The grid has a localized title and 20 rows per page. Its add link opens the form
                // with id 0, the create path of the save helper. It targets the "main" frame
                // unless the view is mobile, and it starts filtered to rows that are not archived.
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Printers"), pageSize: 20)
                { Selectable = "false",
                    AddLink = QuabeRio.Global.Path + "Generated/Wr_printerForm/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } },
                    CacheEnabled = false
                };
                // The default order by name ascending is set before ApplyUrlOptions processes the
                // request URL options.
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "name", Dir = "asc" } });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Records this grid's URL so that a mobile save with action 22 can return here.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        ///<summary>
        /// Grid for wr_printer. Archive action.
        ///</summary>
        [System.Web.Mvc.HttpPost]
        public virtual System.Web.Mvc.ActionResult Archive_Wr_printer(int id)
        {
            // Archiving is a soft delete: the row stays and only its archived flag changes.
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                QuabeRio.AppData.wr_printer item = db.wr_printer.Find(id);

                // An unknown id is ignored. EFSave still runs and the client still gets an empty
                // response, so the caller cannot tell the cases apart.
                if (item != null)
                {
                    item.archived = true;
                }

                QuabeRio.Global.EFSave(db);
                return new System.Web.Mvc.EmptyResult();
            }
        }

        ///<summary>
        /// Grid for wr_printer. Json for grid data.
        ///</summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetWr_printerList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Gives the grid query up to 180 seconds, since filtering and aggregation run in
                // the database.
                db.Database.CommandTimeout = 180;
                // The helper gets the unfiltered printer query, the paging values, "id" as the key
                // field, the client sort, filter and aggregates, and a projection to the grid
                // model. net_passwd is left out of the projection, so it never reaches the grid
                // JSON. The two static delegates let other code add or strip filters.
                string result = QuabeRio.KendoGridHelper.GetFilteredJsonData(
                    db,
                    from p in db.wr_printer select p,
                    skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                        p => new telvorio.Models.wr_printerGridViewModel {
                            id = p.id,
                            name = p.name,
                            address = p.address,
                            net_user = p.net_user,
                            comment = p.comment,
                            label_filename = p.label_filename,
                            accept_documents = p.accept_documents,
                            force_landscape = p.force_landscape,
                            archived = p.archived
                        }
                        , Wr_printer_GridCustomFilterDelegate
                        , Wr_printer_GridStripFilterDelegate
                        , use_object_handling
                        );
                        
                // The helper already returns serialized JSON, so it is sent as raw content and not
                // serialized again.
                return Content(result, "application/json");
            }
        }

        ///<summary>
        /// Grid for wr_user.
        ///</summary>
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Wr_userIndex()
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Adding a user goes to UserWP/Form instead of a generated form action. The rest
                // of the grid setup matches the printer grid.
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Users"), pageSize: 20)
                { Selectable = "false",
                    AddLink = QuabeRio.Global.Path + "UserWP/Form/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } },
                    CacheEnabled = false
                };
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "name", Dir = "asc" } });
                db.Configuration.LazyLoadingEnabled = false;

                // The lookup delegates are static and are set lazily only when still null. A
                // delegate assigned elsewhere beforehand takes precedence over these defaults.
                if (Wr_user_language_idGridDelegate == null)
                {
                    Wr_user_language_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB dbo)
                    {
                        return dbo.wr_language.OrderBy(m => m.name).ToList();
                    };
                }
                if (Wr_user_user_profile_idGridDelegate == null)
                {
                    Wr_user_user_profile_idGridDelegate = delegate(QuabeRio.AppData.EntitiesB dbo)
                    {
                        return dbo.wr_user_profile.OrderBy(m => m.name).ToList();
                    };
                }
                // The delegate materializes the list with ToList, so the archived filter and the
                // mapping to text/value pairs run in memory. They feed the dropdown for the
                // language_id column.
                model.AddRelatedData("language_id", Wr_user_language_idGridDelegate.Invoke(db).Where(m => m.archived == false).Select(a => new { id = a.id, name = a.name }).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
                // Does the same for user profiles, which lets the grid show profile names instead
                // of raw user_profile_id values.
                model.AddRelatedData("user_profile_id", Wr_user_user_profile_idGridDelegate.Invoke(db).Where(m => m.archived == false).Select(a => new { id = a.id, name = a.name }).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
                // Display modes come from the decorated DisplayMode enum, not from the database,
                // but are filtered and mapped the same way.
                model.AddRelatedData("display_mode_id", QuabeRio.EnumDecore.Get<QuabeRio.DisplayMode>().Values.Where(m => m.archived == false).Select(a => new { id = a.id, name = a.name }).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Stores the user grid URL for the mobile return after saving.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        ///<summary>
        /// Grid for wr_user. Archive action.
        ///</summary>
        [System.Web.Mvc.HttpPost]
        public virtual System.Web.Mvc.ActionResult Archive_Wr_user(int id)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Soft-deletes a user by setting archived. A missing id produces the same empty
                // result.
                QuabeRio.AppData.wr_user item = db.wr_user.Find(id);

                if (item != null)
                {
                    item.archived = true;
                }

                QuabeRio.Global.EFSave(db);
                return new System.Web.Mvc.EmptyResult();
            }
        }

        ///<summary>
        /// Grid for wr_user. Json for grid data.
        ///</summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetWr_userList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Uses the same 180-second timeout as the printer list.
                db.Database.CommandTimeout = 180;
                // Projects the user columns, including the foreign keys that the grid resolves
                // through the related data added in Wr_userIndex.
                string result = QuabeRio.KendoGridHelper.GetFilteredJsonData(
                    db,
                    from p in db.wr_user select p,
                    skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                        p => new telvorio.Models.wr_userGridViewModel {
                            id = p.id,
                            name = p.name,
                            fullname = p.fullname,
                            user_profile_id = p.user_profile_id,
                            nt_login = p.nt_login,
                            language_id = p.language_id,
                            key = p.key,
                            archived = p.archived,
                            email = p.email,
                            phone = p.phone,
                            comment = p.comment,
                            display_mode_id = p.display_mode_id,
                            person_code = p.person_code,
                            represention_basis = p.represention_basis
                        }
                        , Wr_user_GridCustomFilterDelegate
                        , Wr_user_GridStripFilterDelegate
                        , use_object_handling
                        );
                        
                return Content(result, "application/json");
            }
        }

        ///<summary>
        /// Grid for wr_user_profile.
        ///</summary>
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult Wr_user_profileIndex()
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Adding a profile goes to Home/UserOptionsForm. The grid title is the raw label
                // text passed to Label.
                QuabeRio.GridViewModel model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Wr User Profile"), pageSize: 20)
                { Selectable = "false",
                    AddLink = QuabeRio.Global.Path + "Home/UserOptionsForm/0",
                    AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "main",
                    Filter = { { "archived", "0" } },
                    CacheEnabled = false
                };
                model.AddSorting(new QuabeRio.GridSort[] { new QuabeRio.GridSort() { Field = "name", Dir = "asc" } });
                db.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        ///<summary>
        /// Grid for wr_user_profile. Archive action.
        ///</summary>
        [System.Web.Mvc.HttpPost]
        public virtual System.Web.Mvc.ActionResult Archive_Wr_user_profile(int id)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                // Soft-deletes a user profile in the same way. The row stays, so users that
                // reference it are unaffected.
                QuabeRio.AppData.wr_user_profile item = db.wr_user_profile.Find(id);

                if (item != null)
                {
                    item.archived = true;
                }

                QuabeRio.Global.EFSave(db);
                return new System.Web.Mvc.EmptyResult();
            }
        }

        ///<summary>
        /// Grid for wr_user_profile. Json for grid data.
        ///</summary>
        [System.Web.Mvc.HttpPost]
        [QuabeRio.MultiTenantAccess]
        public virtual System.Web.Mvc.ActionResult GetWr_user_profileList(int skip, int? take, int page, int? pageSize, System.Collections.Generic.List<QuabeRio.GridSort> sort = null, QuabeRio.GridFilter filter = null, System.Collections.Generic.List<QuabeRio.GridAggregate> aggregate = null, bool use_object_handling = false, QuabeRio.GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (QuabeRio.AppData.EntitiesB db = new QuabeRio.AppData.EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // Projects the profile columns, including allow_by_default and except_pages, with
                // profile-specific custom and strip filter delegates.
                string result = QuabeRio.KendoGridHelper.GetFilteredJsonData(
                    db,
                    from p in db.wr_user_profile select p,
                    skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                        p => new telvorio.Models.wr_user_profileGridViewModel {
                            id = p.id,
                            name = p.name,
                            archived = p.archived,
                            allow_by_default = p.allow_by_default,
                            except_pages = p.except_pages,
                            direct_file_download = p.direct_file_download
                        }
                        , Wr_user_profile_GridCustomFilterDelegate
                        , Wr_user_profile_GridStripFilterDelegate
                        , use_object_handling
                        );
                        
                return Content(result, "application/json");
            }
        }
    }

}

#pragma warning restore 1591
