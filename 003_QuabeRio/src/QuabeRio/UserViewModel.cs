/*
 * Fills the admin user form and the personal profile form from database rows. Init loads the user
 * with a given id. When no row exists, it restores values stashed in TempData by an earlier
 * request. It also loads combo lists for profile, language, display mode and account. InitMyData
 * fills the signed-in user's own settings, combo lists for language, display modes and theme, and
 * the signature file. Both read a password message from TempData and need a current HTTP request
 * and a configured Global.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace QuabeRio
{
    public class UserViewModel : FormModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string fullname { get; set; }
        [System.ComponentModel.DisplayName("Old Password")]
        public string old_password { get; set; }
        [System.ComponentModel.DisplayName("New Password")]
        public string new_password { get; set; }
        [System.ComponentModel.DisplayName("Repeat New Password")]
        public string repeat_new_password { get; set; }
        public string message { get; set; }
        public int user_profile_id { get; set; }
        public string nt_login { get; set; }
        public int? language_id { get; set; }
        public string theme { get; set; }
        public string key { get; set; }
        public bool archived { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string comment { get; set; }
        public int? display_mode_id { get; set; }
        public int? device_display_mode_id { get; set; }
        public int? file_id_signature { get; set; }
        public bool redirect_home { get; set; }
        /// <summary>
        /// form_url and save_action_url are only set inside Init.
        /// </summary>
        public string form_url { get; private set; }
        public string save_action_url { get; private set; }
        public string person_code { get; set; }
        public string represention_basis { get; set; }
        public int? tenant_id { get; set; }
        public int? default_account_id { get; set; }

        public void Init(AppData.EntitiesB db, int id, System.Web.Mvc.TempDataDictionary TempData, string save_action_url_prm)
        {
            // A null or empty save_action_url_prm falls back to the Form action of the User
            // controller.
            if (string.IsNullOrEmpty(save_action_url_prm))
                save_action_url = Global.Url.Action("Form", "User");
            else
                save_action_url = save_action_url_prm;

            // Rebuilds the current controller/action path under Global.Path, e.g. User and Form
            // give Global.Path + "User/Form"; a missing route value leaves that segment empty.
            var r = HttpContext.Current.Request.RequestContext.RouteData.Values;
            form_url = Global.Path + r["controller"]?.ToString() + "/" + r["action"]?.ToString();

            // Find returns null when no user row has this id.
            var item = db.wr_user.Find(id);
            if (item == null)
            {
                // A blank entity gives the combo filters below an item to compare with when no
                // user row is found.
                item = new AppData.wr_user();

                // Restores entered values stashed under this key; the cast throws if an object of
                // another type is stored there.
                var m = (UserViewModel)TempData["USER_FORM_MODEL_TEMP"];
                if (m != null)
                {
                    this.id = m.id;
                    name = m.name;
                    fullname = m.fullname;
                    nt_login = m.nt_login;
                    key = m.key;
                    archived = m.archived;
                    email = m.email;
                    phone = m.phone;
                    comment = m.comment;
                    person_code = m.person_code;
                    represention_basis = m.represention_basis;
                    user_profile_id = m.user_profile_id;
                    language_id = m.language_id;
                    default_account_id = m.default_account_id;
                    display_mode_id = m.display_mode_id;
                    // The cast yields null when no password message is stored.
                    message = (string)TempData["USER_FORM_PASSWORD_CHANGE_MESSAGE"];
                    tenant_id = m.tenant_id;

                    // Cleared after reading, so the stashed values are restored once.
                    TempData["USER_FORM_MODEL_TEMP"] = null;
                }
            }
            else
            {
                this.id = item.id;
                name = item.name;
                fullname = item.fullname;
                nt_login = item.nt_login;
                key = item.key;
                archived = item.archived;
                email = item.email;
                phone = item.phone;
                person_code = item.person_code;
                represention_basis = item.represention_basis;
                comment = item.comment;
                user_profile_id = item.user_profile_id;
                language_id = item.language_id;
                default_account_id = item.default_account_id;
                display_mode_id = item.display_mode_id;
                message = (string)TempData["USER_FORM_PASSWORD_CHANGE_MESSAGE"];
                tenant_id = item.tenant_id;
            }

            // Archived profiles are excluded except the one this user already has, so the current
            // choice stays selectable; ToList runs the query before sorting in memory.
            ComboLists.Add(nameof(user_profile_id), db.wr_user_profile.Where(m => (!m.archived || m.id == item.user_profile_id)).ToList().OrderBy(m => m.name));
            ComboLists.Add(nameof(language_id), db.wr_language.Where(m => (!m.archived || m.id == item.language_id)).ToList().OrderBy(m => m.name));
            // Filters enum values by the fixed enum_id 12, whereas InitMyData looks up the
            // DisplayMode enum id through EnumDecore.
            ComboLists.Add(nameof(display_mode_id), db.wr_enum_value.Where(f => f.enum_id == 12).ToList().OrderBy(m => m.name));
            // Every archived account is left out, including one already set as this user's
            // default.
            ComboLists.Add(nameof(default_account_id), db.account.Where(m => !m.archived).ToList().OrderBy(m => m.name));
        }

        public void InitMyData(AppData.EntitiesB db, TempDataDictionary TempData)
        {
            // The row is found by Access.ID; if none matches, every field and combo list stays
            // unset.
            var item = db.wr_user.Find(Access.ID);

            if (item != null)
            {
                id = item.id;
                fullname = item.fullname;
                message = (string)TempData["PROFILE_PASSWORD_CHANGE_MESSAGE"];
                language_id = item.language_id;
                theme = item.theme;
                display_mode_id = item.display_mode_id;
                // The device display mode comes from Global.DeviceViewMode, not from the stored
                // row.
                device_display_mode_id = (int?)Global.DeviceViewMode;
                // Checking the key first avoids unboxing a missing entry; the flag defaults to
                // false.
                redirect_home = TempData.ContainsKey("REDIRECT_HOME") && (bool)TempData["REDIRECT_HOME"];

                ComboLists.Add(nameof(language_id), db.wr_language.Where(m => (!m.archived || m.id == item.language_id)).ToList().OrderBy(m => m.name));

                // The same DisplayMode enum id feeds both the display mode and the device display
                // mode lists.
                var displayModeId = (int)EnumDecore.Get<DisplayMode>().id;
                ComboLists.Add(nameof(display_mode_id), db.wr_enum_value.Where(m => m.enum_id == displayModeId).ToList().OrderBy(m => m.name));
                ComboLists.Add(nameof(device_display_mode_id), db.wr_enum_value.Where(m => m.enum_id == displayModeId).ToList().OrderBy(m => m.name));
                // Each theme option uses the lower-cased name as id and the original name as
                // label.
                ComboLists.Add(nameof(theme), Global.Themes.Select(m => new { id = m.ToLower(), name = m }));

                file_id_signature = item.file_id_signature;
                // Stores the signature file row under the field name, for the form to show.
                Files[nameof(file_id_signature)] = db.wr_file.Find(file_id_signature);
            }
        }
    }
}
