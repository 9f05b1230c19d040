/*
 * Handles user maintenance: the admin user form and grid, a user's own settings page, password
 * changes against the database or a local Windows account, and the user profile form. Admin saves
 * go through UserSaveHelper, which copies the posted model onto a tracked wr_user and returns null
 * on a duplicate name so the caller skips saving. MyDataSave saves the user's own settings first
 * and then calls ChangeUserPassword. That method checks the request with ValidatePasswordChange
 * and, for NT logins, changes the Windows password through ChangeUserPasswordNT before storing the
 * new hash. Status messages reach the next page through TempData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using QuabeRio.Classes;
using static QuabeRio.AppData.Common;
using System.DirectoryServices.AccountManagement;

using System.IO;

namespace QuabeRio.Controllers
{
    [QuabeRioAuthorize, AccessLogging]
    public class UserController : Controller
    {
        #region Constants

        protected const string PASSWORD_CHANGE_SUCCESSFUL = "Password changed successfully!";
        protected const string PASSWORD_OLD_EMPTY_ERROR = "Old password must not be empty";
        protected const string PASSWORD_OLD_MATCH_ERROR = "Old Password does not match";
        protected const string PASSWORD_LENGTH_ERROR = "New Password must be atleast 6 characters long";
        protected const string PASSWORD_MATCH_ERROR = "Passwords did not match";
        protected const string PASSWORD_CURRENT_MATCH_ERROR = "Wrong Current Password entered!";
        protected const string USERNAME_UNIQUE_ERROR = "Entered User Name already in use!";

        #endregion

        #region Methods

        /// <summary>
        /// For opening user profile
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual ActionResult ProfileForm(int id)
        {
            using (var db = new EntitiesB())
            {
                wr_user_profileFormViewModel model = new wr_user_profileFormViewModel();
                // The empty string is passed as the third argument to the model's Init.
                model.Init(db, id, "");

                return View(model);
            }
        }

        /// <summary>
        /// Form needs to be edited for special handling of password reset requirements
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult Form(int id = 0)
        {
            using (var db = new EntitiesB())
            {
                #region Special handling for password reset

                var model = new UserViewModel();
                // The save URL is built here, so the form posts back to SaveForm.
                model.Init(db, id, TempData, Global.Url.Action("SaveForm", "User"));

                return View(model);

                #endregion
            }
        }

        /// <summary>
        /// Form needs to be edited for special handling of password reset requirements
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ActionResult SaveForm(UserViewModel model)
        {
            using (var db = new EntitiesB())
            {
                var item = UserSaveHelper(db, model, TempData);

                // A null item means a name conflict: nothing is saved, and the form is shown again
                // with the message and model UserSaveHelper left in TempData.
                if (item == null)
                    return Redirect(Global.Path + "User/Form/" + model.id.ToString());

                Global.EFSave(db, true, true);
                // Reloads the signed-in user after the save, so changes to one's own record show
                // at once.
                Access.ReloadUser();

                if (Global.ViewModeMobile && model.close_on_exit)
                    return Redirect((String)TempData["GRID_RETURN_URL"]);

                return Redirect(Global.Path + "User/Form/" + item.id.ToString());
            }
        }
        
        /// <summary>
        /// wr_user Entity Save function, need to be edited to make special handling for passwords
        /// </summary>
        /// <param name="model"></param>
        /// <param name="TempData"></param>
        /// <returns></returns>
        public static wr_user UserSaveHelper(EntitiesB db, UserViewModel model, System.Web.Mvc.TempDataDictionary TempData)
        {
            // Looks the user up by id; for a new user (id 0) nothing is found and a new entity is
            // added to the context.
            var User = db.wr_user.Find(model.id);

            if (User == null)
                User = db.wr_user.Add(new wr_user());

            #region Special check for wr_user.name

            // The name must be unique among other users; e.g. saving id 0 as "anna" while user 5
            // already has that name returns null before any field is copied, and the added entity
            // is never saved because the caller skips saving.
            if (db.wr_user.Any(m => m.name == model.name && m.id != model.id))
            {
                TempData["USER_FORM_PASSWORD_CHANGE_MESSAGE"] = UserController.USERNAME_UNIQUE_ERROR;
                TempData["USER_FORM_MODEL_TEMP"] = model;

                return null;
            }

            #endregion

            User.id = model.id;
            User.name = model.name;
            User.fullname = model.fullname;

            #region Special handling for wr_user.password

            // The password is touched only if either new-password field was filled, so saving with
            // both empty keeps the stored hash.
            if (!String.IsNullOrEmpty(model.new_password) || !String.IsNullOrEmpty(model.repeat_new_password))
            {
                var passwordValidateResult = UserController.ValidatePasswordChange(model);

                // Only the MD5 hex of the new password is stored; an invalid password leaves the
                // old hash, while the other fields are still copied and saved by the caller.
                if (passwordValidateResult.valid)
                    User.password = Access.MD5hex(model.new_password);

                // Existing users always get a message; for a new user only a failure is reported,
                // so a valid first password shows none.
                if (model.id != 0 || !passwordValidateResult.valid)
                    TempData["USER_FORM_PASSWORD_CHANGE_MESSAGE"] = passwordValidateResult.message;
            }

            #endregion

            User.user_profile_id = model.user_profile_id;
            User.nt_login = model.nt_login;
            User.language_id = model.language_id;
            User.default_account_id = model.default_account_id;
            User.key = model.key;
            User.archived = model.archived;
            User.email = model.email;
            User.phone = model.phone;
            User.person_code = model.person_code;
            User.represention_basis = model.represention_basis;
            User.comment = model.comment;
            User.display_mode_id = model.display_mode_id;
            User.tenant_id = model.tenant_id;
            return User;
        }

        [MultiTenantAccess]
        public ActionResult MyData()
        {
            using (var db = new EntitiesB())
            {
                UserViewModel model = new UserViewModel();

                model.InitMyData(db, TempData);

                return View(model);
            }
        }

        [MultiTenantAccess]
        public ActionResult MyDataSave(UserViewModel model)
        {
            using (var db = new EntitiesB())
            {
                // States are set explicitly because EF may not detect property changes on its own
                // in every context; Modified marks every property as changed, so the whole row is
                // written.
                var User = db.wr_user.Find(model.id);
                if (User == null)
                {
                    User = db.wr_user.Add(new wr_user());
                    db.Entry(User).State = System.Data.Entity.EntityState.Added;
                }
                else
                {
                    db.Entry(User).State = System.Data.Entity.EntityState.Modified;
                }

                User.id = model.id;
                User.language_id = model.language_id;
                User.theme = model.theme;
                User.display_mode_id = model.display_mode_id;
                
                TempData["REDIRECT_HOME"] = true;
                // A null device display mode clears the device override; otherwise the number is
                // cast to DisplayMode.
                Global.DeviceViewMode = model.device_display_mode_id.HasValue == false ? (DisplayMode?)null : (DisplayMode)model.device_display_mode_id.GetValueOrDefault();

                // When the device mode matches the saved profile mode on a non-mobile device, the
                // override is dropped and the profile setting applies.
                if ((model.device_display_mode_id == model.display_mode_id) && !Global.IsMobile)
                    Global.DeviceViewMode = null;

                // Check for updating signature
                var id_file = FileHandler.HandleFileUpload(Request, "file_id_signature_file");

                // The signature is replaced only when a file was actually uploaded.
                if (id_file != null)
                    User.file_id_signature = id_file;

                // Settings are saved before the password step, because ChangeUserPassword works in
                // its own context and does its own save.
                Global.EFSave(db, true, true);

                // Returns valid with a null message when all three password fields are empty, so a
                // plain settings save also takes the success branch below.
                var passwordchange = UserController.ChangeUserPassword(model);
                TempData["PROFILE_PASSWORD_CHANGE_MESSAGE"] = passwordchange.message;

                Access.ReloadUser();

                if (passwordchange.valid)
                {
                    // Reloads the whole browser window at the application root instead of only the
                    // frame holding this form.
                    return Content("<script>window.top.location = '" + Global.Path + "';</script>");
                }
             
                // Reached only when a password change was tried and failed, so the form is shown
                // again with the error from TempData.
                return RedirectToAction("MyData", "User");
            }
        }

        
        #endregion

        [MultiTenantAccess]
        public ActionResult ReloadViewModeSetting()
        {
            return Redirect(Global.PathClean);
        }

        #region Helpers

        /// <summary>
        /// Returns validation result for new password
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PasswordChangesStatus ValidatePasswordChange(UserViewModel model)
        {
            using (var db = new EntitiesB())
            {
                // Length is checked only for a non-empty password; e.g. "abc" fails here, while
                // both fields empty passes every check and reports success.
                if (!String.IsNullOrEmpty(model.new_password) && model.new_password.Length < 6)
                    return new PasswordChangesStatus() { message = UserController.PASSWORD_LENGTH_ERROR, valid = false };

                // Example: "abcdef" with repeat "abcdeg" fails here; a filled repeat with an empty
                // new password also fails.
                if (model.new_password != model.repeat_new_password)
                    return new PasswordChangesStatus() { message = UserController.PASSWORD_MATCH_ERROR, valid = false };

                return new PasswordChangesStatus() { message = UserController.PASSWORD_CHANGE_SUCCESSFUL, valid = true };
            }
        }

        /// <summary>
        /// Handles password changes for Password Reset requirements
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PasswordChangesStatus ChangeUserPassword(UserViewModel model)
        {
            using (var db = new EntitiesB())
            {
                // The target record is loaded by model.id, while the old-password check below
                // compares against the signed-in user in Access.User.
                var User = db.wr_user.Find(model.id);

                var status = new PasswordChangesStatus();

                // Nothing to change: valid with no message, which MyDataSave treats as success.
                if (String.IsNullOrEmpty(model.old_password) && String.IsNullOrEmpty(model.new_password) && String.IsNullOrEmpty(model.repeat_new_password))
                {
                    status.valid = true;
                    return status;
                }

                status = ValidatePasswordChange(model);

                if (status.valid)
                {
                    // By this point at least one field is set and the new pair is valid, so an old
                    // password is always required on this path.
                    if (String.IsNullOrEmpty(model.old_password))
                    {
                        status.valid = false;
                        status.message = UserController.PASSWORD_OLD_EMPTY_ERROR;
                        return status;
                    }

                    // For non-NT logins, the old password's hash must equal the hash stored on the
                    // signed-in user.
                    if (!Access.NT && Access.User.password != Access.MD5hex(model.old_password))
                    {
                        status.valid = false;
                        status.message = UserController.PASSWORD_OLD_MATCH_ERROR;
                        return status;
                    }

                    // For NT logins, the Windows account is changed first, and its result decides
                    // whether the database hash below is updated.
                    if (Access.NT)
                    {
                        status = ChangeUserPasswordNT(model);
                    }

                    if (status.valid)
                    {
                        // The hash is stored and saved only when every check, including the NT
                        // change, succeeded.
                        User.password = Access.MD5hex(model.new_password);
                        Global.EFSave(db, true, true);
                    }
                }

                return status;
            }
        }

        /// <summary>
        /// Change password for User from db, based on NT password/access 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PasswordChangesStatus ChangeUserPasswordNT(UserViewModel model)
        {
            using (var db = new EntitiesB())
            {
                var User = db.wr_user.Find(model.id);
                string nt_user = User.nt_login;

                if (String.IsNullOrEmpty(nt_user))
                    return new PasswordChangesStatus() { message = "NT Login not set!", valid = false };

                // nt_login is expected in the form domain\name; the second segment is used as the
                // account name on the local machine.
                string[] nt_login_split = nt_user.Split('\\');

                try
                {
                    // ContextType.Machine points at the local machine's account store, not a
                    // domain.
                    PrincipalContext context = new PrincipalContext(ContextType.Machine);

                    bool NTNewPasswordCreated = string.IsNullOrEmpty(model.old_password); // occurrence of password reset -> admin sets new passowrd for a user, so no ol password validation 

                    if (!String.IsNullOrEmpty(model.old_password)) // self update.. so validation required
                    {
                        if (!String.IsNullOrEmpty(Access.User.nt_login)) // for self updating, this condition always evaluates to true. 
                        {
                            string[] loggedInUser = Access.User.nt_login.Split('\\');

                            // Acting on another account means a reset (SetPassword); only changing
                            // your own account uses ChangePassword with the old password.
                            NTNewPasswordCreated = loggedInUser[1] != nt_login_split[1];
                            {
                                // The old password is always checked against the signed-in user's
                                // account, even when another user's password is being reset.
                                if (!context.ValidateCredentials(loggedInUser[1], model.old_password))
                                    return new PasswordChangesStatus() { message = UserController.PASSWORD_CURRENT_MATCH_ERROR, valid = false };
                            }

                        }
                    }

                    // The target account is found by the name after the backslash.
                    UserPrincipal user = UserPrincipal.FindByIdentity(context, nt_login_split[1]);
                    
                    if (NTNewPasswordCreated)
                        user.SetPassword(model.new_password);       // reset new password
                    else
                        user.ChangePassword(model.old_password, model.new_password);       // change new password

                }
                catch (PasswordException e)
                {
                    // Only PasswordException becomes a failed status; other exceptions from the
                    // account calls reach the caller.
                    return new PasswordChangesStatus()
                    {
                        message = "Password change failed: " + e.Message,
                        valid = false
                    };
                }
            }

            return new PasswordChangesStatus() { message = UserController.PASSWORD_CHANGE_SUCCESSFUL, valid = true };
        }

        #endregion

        #region Models

        /// <summary>
        /// Result of the password checks; message can be null when valid comes from the all-empty
        /// shortcut in ChangeUserPassword.
        /// </summary>
        public class PasswordChangesStatus
        {
            public bool valid { get; set; }
            public string message { get; set; }
        }

        /// <summary>
        /// Shape of one row in the user grid; GetUserList projects wr_user onto it field by field.
        /// </summary>
        public class wr_userGridViewModel
        {
            public int id { get; set; }
            public string name { get; set; }
            public string fullname { get; set; }
            public int user_profile_id { get; set; }
            public string nt_login { get; set; }
            public int? language_id { get; set; }
            public string key { get; set; }
            public bool archived { get; set; }
            public string email { get; set; }
            public string phone { get; set; }
            public string comment { get; set; }
            public int? display_mode_id { get; set; }
        }

        #endregion

        #region Wr_user grid

        public virtual ActionResult Index()
        {
            using (var db = new EntitiesB())
            {
                var model = new GridViewModel(Global.Label("Users"), 20, false)
                {
                    AddLink = Global.Path + "User/Form/0",
                    AddTarget = Global.ViewModeMobile ? "_self" : "main"
                };
                model.AddSorting(new GridSort[] { new GridSort() { Field = "name", Dir = "asc" } });
                db.Configuration.LazyLoadingEnabled = false;
                // Lookup lists for the grid columns exclude archived languages, profiles and
                // display modes.
                model.AddRelatedData("language_id", db.wr_language.Where(m => !m.archived).OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("user_profile_id", db.wr_user_profile.Where(m => !m.archived).OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList());
                model.AddRelatedData("display_mode_id", EnumDecore.Get<DisplayMode>().Values.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Stored so that Wr_user_profileSave can redirect back to the last grid shown on
                // mobile.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        [HttpPost]
        public virtual ActionResult GetUserList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var db = new EntitiesB())
            {
                db.Database.CommandTimeout = 180;
                // "name" is passed as the field argument, matching the grid's default sort in
                // Index.
                var json = KendoGridHelper.GetFilteredJsonData<EntitiesB, wr_user, wr_userGridViewModel>(
                    db, db.wr_user.AsQueryable(), skip, take, page, pageSize, "name", sort, filter, base_filter, aggregate,
                    p => new wr_userGridViewModel
                    {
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
                        display_mode_id = p.display_mode_id
                    }, null, null, use_object_handling);

                return Content(json, "application/json");
            }
        }

        #endregion

        #region Wr_user_profile

        /// <summary>
        /// Static hook shared by all requests: when set, it may return a different model before the
        /// profile form is shown.
        /// </summary>
        public static Func<wr_user_profileFormViewModel, wr_user_profileFormViewModel> Wr_user_profile_FormPreviewDelegate;

        public virtual ActionResult Wr_user_profileForm(int id = 0, bool copy = false, bool saved = false)
        {
            using (var db = new EntitiesB())
            {
                wr_user_profileFormViewModel model = new wr_user_profileFormViewModel();
                model.item = db.wr_user_profile.Find(id);
                if (model.item == null)
                {
                    model.item = new wr_user_profile();
                }

                if (Wr_user_profile_FormPreviewDelegate != null)
                {
                    model = Wr_user_profile_FormPreviewDelegate(model);
                }

                // A copy keeps the loaded fields but has id 0, so saving it creates a new profile.
                if (copy) model.item.id = 0;
                model.model_saved = saved;
                return View(model);
            }
        }

        /// <summary>
        /// Runs before the save and may return a different entity, which is then what the save
        /// helper returns.
        /// </summary>
        public static Func<wr_user_profileFormViewModel, wr_user_profile, wr_user_profile> Wr_user_profile_FormPreSaveDelegate;
        /// <summary>
        /// Runs after the save with the same context, so it sees the stored profile.
        /// </summary>
        public static Action<wr_user_profileFormViewModel, EntitiesB> Wr_user_profile_FormPostSaveDelegate;
        public static Func<string, string, string> Wr_user_profile_FormTitleDelegate;

        [HttpPost, ValidateInput(false)]
        public virtual ActionResult Wr_user_profileSave(wr_user_profileFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                var item = Wr_user_profileFormSaveHelper(db, model);

                model.item = item;

                // Action 22 goes back to the last grid URL on mobile and to Home/Blank otherwise;
                // 25 opens an empty copy; any other value reopens the saved profile, with archive
                // set when it is 23.
                if (Global.ViewModeMobile && action == 22)
                    return Redirect((String)Session["WR_LAST_GRID_URL"]);

                if (action == 22) return RedirectToAction("Blank", "Home");
                if (action == 25) return RedirectToAction("ProfileForm", "User", new { id = 0, copy = true });
                return RedirectToAction("ProfileForm", "User", new { id = item.id, archive = (action == 23), saved = true });
            }
        }

        public static wr_user_profile Wr_user_profileFormSaveHelper(EntitiesB db, wr_user_profileFormViewModel model)
        {
            // Finds the profile by the posted id; if none exists, a new one is added, and the
            // posted values are copied onto it either way.
            var User_profile = db.wr_user_profile.Find(model.item.id);
            if (User_profile == null)
            {
                User_profile = db.wr_user_profile.Add(new wr_user_profile());
            }
            User_profile.id = model.item.id;
            User_profile.name = model.item.name;
            User_profile.archived = model.item.archived;
            User_profile.allow_by_default = model.item.allow_by_default;
            User_profile.except_pages = model.item.except_pages;

            // The pre-save hook runs before EFSave, so any changes it makes are stored in the same
            // save.
            if (Wr_user_profile_FormPreSaveDelegate != null)
            {
                User_profile = Wr_user_profile_FormPreSaveDelegate(model, User_profile);
            }

            Global.EFSave(db, true, true);

            // Runs after the save, so keys created by the insert are already set when it is
            // called.
            if (Wr_user_profile_FormPostSaveDelegate != null)
            {
                Wr_user_profile_FormPostSaveDelegate(model, db);
            }

            return User_profile;
        }
        #endregion

    }
}
