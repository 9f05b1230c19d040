/*
 * Keeps track of the signed-in user of a web request. It resolves the user id from the request
 * cache, a Windows identity or the forms-authentication cookie, then loads the wr_user row with
 * its language and profile and caches both in ReqSesCache. The cached user carries a privileges
 * dictionary that LoadPrivileges fills and HasPrivilege reads for each controller/action. Login
 * checks domain credentials (input containing a backslash) or a local name/email with an MD5 hex
 * password, then sets the forms cookie, caches the id and reloads the user. LoadUser must run
 * before User, TenantId or the privilege calls, and it refuses to run a second time unless
 * ReloadUser clears the cache first.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using QuabeRio.AppData;

using System.Security.Principal;
using System.Data.Entity;

namespace QuabeRio
{
    public static class Access
    {
        /// <summary>
        /// Request/session cache keys: user_cache_key holds the wr_user instance and user_id_key
        /// holds its id, which ID checks first.
        /// </summary>
        internal const string user_cache_key       = "wr_user";
        internal const string user_id_key          = "wr_user_id";

        private const string superuser_cache_key  = "wr_superuser";

        /// <summary>
        /// LogIn sets first_auth_key to true. The authorize filter sets nt_auth_out when a Windows
        /// request fails authorization, and the next successful LoadUser logs and clears it.
        /// nt_re_auth_base prefixes the per-session application-state key used by NtAuthStore and
        /// NtAuthLoad.
        /// </summary>
        internal const string first_auth_key = "wr_after_authent";
        internal const string nt_re_auth_base = "wr_nt_re_auth_";
        internal const string nt_auth_out = "wr_nt_auth_out";

        public const string device_guid_key = "wr_device_guid";

        internal const string multi_tenant_implemented_key = "wr_multi_tenant_implemented";

        /// <summary>
        /// Filter Order values: MultiTenantAccess runs at 1, so its Items flag is already set when
        /// QuabeRioAuthorize runs at 2 and checks MultiTenantAccess.IsAllowed.
        /// </summary>
        internal enum ForceMultitenantFirstFilterOrder { MultiTenantRegistered = 1, AuthorizeCheck = 2 };

        public const string build_version_header_key = "wr-build-version";

        /// <summary>
        /// Optional hook that StoreUser calls with its open context each time a user is cached.
        /// </summary>
        public static Action<EntitiesB> AppLogin;

        /// <summary>
        /// Resolves the id in this order: the cached user_id_key, then the identity name, then the
        /// decrypted forms-cookie ticket name. For a Windows identity it reloads the user instead
        /// of parsing the name; otherwise the name is parsed as an int. If the id is still 0 after
        /// all of these, it throws.
        /// </summary>
        public static int ID
        {
            get
            {
                object i = ReqSesCache.Load(user_id_key);
                int ii = Convert.ToInt32(i);

                if (HttpContext.Current != null)
                {
                    if (ii == 0 && HttpContext.Current.User != null && !string.IsNullOrEmpty(HttpContext.Current.User.Identity.Name))
                    {
                        if (NT)
                        {
                            ReloadUser();
                            // Load NT account and store in request cache
                            return Convert.ToInt32(ReqSesCache.Load(user_id_key));
                        }

                        int ipis;
                        // Forms logins store the numeric user id as the identity name (see LogIn),
                        // so a non-numeric name leaves ii at 0.
                        if (int.TryParse(HttpContext.Current.User.Identity.Name, out ipis))
                            ii = ipis;
                    }

                    if (ii == 0)
                    {
                        HttpCookie apc = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];
                        if (apc == null)
                        {
                            ii = 0;
                        }
                        else if (string.IsNullOrEmpty(apc.Value))
                        {
                            ii = 0;
                        }
                        else
                        {
                            // Used when User.Identity carries no usable name but the cookie is
                            // present; the ticket name is the id string that LogIn passed to
                            // SetAuthCookie.
                            FormsAuthenticationTicket ticket = FormsAuthentication.Decrypt(apc.Value);
                            ii = Convert.ToInt32(ticket.Name);
                        }
                    }
                }

                if (ii == 0) throw new Exception("Can't get user ID when not logged in. Use Access.In to test.");

                return ii;
            }
        }

        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                if (!In) throw new Exception("Can't use Access.Culture when user is not logged in. Use Global.Culture instead.");

                // Builds the culture from the cached user's language locale; LoadUser always fills
                // the language, using Translate.DefaultLanguage when none is set.
                return new System.Globalization.CultureInfo(User.language.locale);
            }
        }

        /// <summary>
        /// For Windows requests this finds the user by nt_login, otherwise by ID. A missing or
        /// archived account writes a failed log entry and returns false. Otherwise it fills the
        /// language and caches the user and its privileges. It throws if a user is already cached,
        /// so callers that need fresh data go through ReloadUser.
        /// </summary>
        public static bool LoadUser() // User general data + PREFERENCES !!!
        {
            using (EntitiesB db = new EntitiesB())
            {
                string dd; wr_user user = null;

                if (ReqSesCache.Load(user_cache_key) != null)
                    throw new Exception("The user is already loaded. Did you mean to ReloadUser()?");

                if (NT)
                {
                    dd = System.Web.HttpContext.Current.User.Identity.Name;
                    user = db.wr_user.SingleOrDefault(m => m.nt_login == dd);
                }
                else
                {
                    dd = ID.ToString();
                    user = db.wr_user.SingleOrDefault(m => m.id == ID);
                }

                if (user == null)
                {
                    LogEntry("Could not load user: " + dd);
                    return false;
                }

                if (user.archived)
                {
                    LogEntry("User account locked: " + dd);
                    return false;
                }

                // A null language_id is replaced by the default language, so Culture and later
                // code always find a language.
                wr_language language = !user.language_id.HasValue ? Translate.DefaultLanguage : db.wr_language.Single(m => m.id == user.language_id);
                user.language_id = language.id;
                user.language = language;

                wr_user_profile profile = user.wr_user_profile;

                // LoadPrivileges reads the user through User from the cache, so the user must be
                // stored first.
                StoreUser(db, user);

                LoadPrivileges();
            }

            //resetting
            if (ReqSesCache.Load(nt_auth_out) != null)
            {
                LogEntry();
                ReqSesCache.Store(nt_auth_out, null);
            }

            // Clears the request-cache value under the bare nt_re_auth_base key; the per-session
            // application-state value written by NtAuthStore is a separate entry.
            if (ReqSesCache.Load(nt_re_auth_base) != null)
            {
                ReqSesCache.Store(nt_re_auth_base, null);
            }
            return true;
        }

        /// <summary>
        /// Drops the cached user so LoadUser can run again, and turns a false result into an
        /// exception.
        /// </summary>
        public static void ReloadUser()
        {
            // clear the cache
            ReqSesCache.Store(user_cache_key, null);

            if (!LoadUser())
                throw new Exception("Couldn't load user!");
        }

        /// <summary>
        /// Caches the id and the user object under their keys, then runs AppLogin with the same
        /// context.
        /// </summary>
        private static void StoreUser(EntitiesB db, wr_user user)
        {
            if (user != null)
            {
                ReqSesCache.Store(user_id_key, user.id);
                ReqSesCache.Store(user_cache_key, user);

                if (AppLogin != null) AppLogin(db);
            }
            else
                throw new Exception("Invalid null user!");
        }

        /// <summary>
        /// Grants the home, logon, re-auth, own-data and logout pages. It then reads except_pages,
        /// one code per line (CRLF or LF), and sets each code to the opposite of allow_by_default.
        /// For example, with allow_by_default true and except_pages "Report/Index\nUser/List", it
        /// stores report/index=false and user/list=false, while any other code falls back to true
        /// in HasPrivilege.
        /// </summary>
        private static void LoadPrivileges()
        {
            AddPrivilege("Home/Index",      true);
            AddPrivilege("Access/LogOn",    true);
            AddPrivilege("Access/NtReauth", true);

            AddPrivilege("User/MyData", true);
            AddPrivilege("User/MyDataSave", true);
            AddPrivilege("Home/LogOut", true);

            if (!string.IsNullOrEmpty(User.wr_user_profile.except_pages))
            {
                string[] except_pages = User.wr_user_profile.except_pages.Replace("\r\n", "\n").Split(new string[] { "\n" }, StringSplitOptions.None);
                foreach (string pg in except_pages)
                {
                    AddPrivilege(pg, !User.wr_user_profile.allow_by_default);
                }
            }
        }

        /// <summary>
        /// Returns the cached user, loading it on first use. Each read sets the returned instance's
        /// id to 0; the real id remains under user_id_key, and RestoreID copies it back.
        /// </summary>
        public static QuabeRio.AppData.wr_user User
        {
            get
            {
                if (ReqSesCache.Load(user_cache_key) == null)
                {
                    if (!LoadUser())
                        throw new Exception("Couldn't load user!");
                }

                QuabeRio.AppData.wr_user user = ReqSesCache.Load(user_cache_key) as wr_user;
                user.id = 0;
                return user;
            }
        }

        /// <summary>
        /// Writes Access.ID back into the given user's id and returns that same instance.
        /// </summary>
        public static wr_user RestoreID(wr_user u)
        {
            u.id = Access.ID; return u;
        }

        /// <summary>
        /// Looks up the wr_device whose guid matches the device cookie; returns null when the
        /// cookie is missing or empty, or when no row matches.
        /// </summary>
        public static wr_device Device
        {
            get
            {
                wr_device d = null;
                string deviceGUID = CookieCache.Load(device_guid_key)?.Value;
                if (!string.IsNullOrEmpty(deviceGUID))
                {
                    using (EntitiesB db = new EntitiesB())
                    {
                        d = db.wr_device.SingleOrDefault(m=>m.guid==deviceGUID);
                    }
                }
                return d;
            }
        }

        public static string Profile
        {
            // Returns an empty string when no user is cached, otherwise the profile name.
            get { return In ? User.wr_user_profile.name : ""; }
        }

        public static bool In
        {
            // True only once a user object is cached; it never triggers a load.
            get { return ReqSesCache.Load(user_cache_key) != null; }
        }

        public static bool NT
        {
            get // according to current request
            {
                // True when the current principal's identity is a WindowsIdentity; false when
                // there is no HttpContext or no user.
                var wp = System.Web.HttpContext.Current == null ? null : System.Web.HttpContext.Current.User == null ? null : System.Web.HttpContext.Current.User != null ? System.Web.HttpContext.Current.User.Identity as WindowsIdentity : null;

                return wp != null;
            }
        }

        public static int? TenantId
        {
            get
            {
                // Reads the cached user directly without loading, so a user must already be
                // cached.
                wr_user u = (wr_user)(ReqSesCache.Load(user_cache_key));
                return u.tenant_id;
            }
        }

        public static void AddPrivilege(string privilege_code, bool flag)
        {
            // Codes are stored lower-cased, so HasPrivilege only finds them when it is given a
            // lower-cased code.
            User.privileges[privilege_code.ToLower()] = flag;
        }

        public static void AddPrivilege(string privilege_code)
        {
            AddPrivilege(privilege_code, true);
        }

        /// <summary>
        /// Loads the user if needed and returns false if that fails. It then returns the stored
        /// flag, or the profile's allow_by_default for codes not in the dictionary.
        /// </summary>
        public static bool HasPrivilege(string privilege_code)
        {
            if (!In)
            {
                if (!LoadUser()) return false;
            }

            if (!User.privileges.ContainsKey(privilege_code)) return User.wr_user_profile.allow_by_default; // if there are no privileges for the given code then allow by the default from the profile 

            return User.privileges[privilege_code];
        }

        public static string GetPrivilegeString(HttpContextBase httpContext)
        {
            // Builds "controller/action" from the route values. It returns an empty string only
            // when both keys are absent, so a missing action alone gives e.g. "Home/".
            System.Web.Routing.RouteValueDictionary rd = httpContext.Request.RequestContext.RouteData.Values;

            if (rd != null)
            {
                if (!rd.ContainsKey("controller") && !rd.ContainsKey("action")) return "";
            }

            return rd["controller"] + "/" + rd["action"];
        }

        /// <summary>
        /// Input with a backslash after its first character is split into domain and account and
        /// checked against that domain; anything else is checked as a local name or email. For
        /// example, "dom\ann" gives domain "dom" and username "ann", while "\ann" has index 0 and
        /// takes the local path.
        /// </summary>
        public static wr_user ValidateUser(string user_or_email, string password)
        {
            wr_user result;

            int index = user_or_email.IndexOf("\\");
            if (index > 0)
            {
                string domain = user_or_email.Substring(0, index);
                string username = user_or_email.Substring(index + 1);

                result = ValidateDomainUser(domain, username, password);
            }
            else
            {
                result = ValidateLocalUser(user_or_email, password);
            }

            // Fills a missing language with the default id on the returned object only; a null
            // result is logged as a failed attempt under the entered text.
            if (result != null && !result.language_id.HasValue) result.language_id = Translate.DefaultLanguage.id;

            if (result == null) LogEntry(user_or_email);

            return result;
        }

        /// <summary>
        /// Matches on name or email together with the stored MD5hex of the password; when several
        /// rows match, the first one is returned.
        /// </summary>
        public static wr_user ValidateLocalUser(string user_or_email, string password)
        {
            string hash = MD5hex(password);
            using (EntitiesB db = new EntitiesB())
            {
                return db.wr_user.FirstOrDefault(m => (m.name == user_or_email || m.email == user_or_email) && m.password == hash);
            }
        }

        public static wr_user ValidateDomainUser(string domain, string username, string password)
        {
            using (PrincipalContext pc = new PrincipalContext(ContextType.Domain, domain))
            {
                if (pc.ValidateCredentials(username, password))
                {
                    using (EntitiesB db = new EntitiesB())
                    {
                        return db.wr_user.SingleOrDefault(m => m.nt_login == domain + "\\" + username);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Sets the forms cookie to the user id when an HttpContext exists and caches the id, so
        /// ReloadUser's LoadUser finds it through ID without reading the cookie. Then it logs the
        /// successful entry.
        /// </summary>
        public static void LogIn(wr_user user, bool remember_me)
        {
            if (System.Web.HttpContext.Current != null)
            {
                FormsAuthentication.SetAuthCookie(user.id.ToString(), remember_me);
            }

            ReqSesCache.Store(first_auth_key, true);
            ReqSesCache.Store(user_id_key, user.id);
            ReloadUser();

            LogEntry();
        }

        /// <summary>
        /// Returns false instead of throwing on bad credentials; when ignore_device is true, it
        /// stores a request-cache flag before validation.
        /// </summary>
        public static bool TryToLoginMild(string user_or_email, string password, bool remember_me = false, bool ignore_device = false)
        {
            if (ignore_device)
            {
                ReqSesCache.Store(WR_IGNORE_DEVICE, "true");
            }
            wr_user user = ValidateUser(user_or_email, password);
            if (user != null)
            {
                LogIn(user, remember_me);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same as TryToLoginMild, except that it throws on bad credentials and always sets a
        /// non-persistent cookie.
        /// </summary>
        public static void TryToLoginHard(string user_or_email, string password)
        {
            wr_user user = ValidateUser(user_or_email, password);
            if (user == null) throw new Exception("Wrong username or password");

            LogIn(user, false);
        }

        public static string MD5hex(string utf8_input)
        {
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                // Hashes the UTF-8 bytes with MD5 and formats the digest with Base.HexString;
                // ValidateLocalUser compares this value with the stored password.
                byte[] hash = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(utf8_input));

                return Base.HexString(hash);
            }
        }

        /// <summary>
        /// Sign string with string key.
        /// </summary>
        /// <param name="utf8_input"></param>
        /// <param name="key64">Key as Base64 encoded string.</param>
        /// <returns></returns>
        public static string ShaBase64(string utf8_input, string key64)
        {
            byte[] inputAsBytes = new System.Text.UTF8Encoding().GetBytes(utf8_input);

            // The key must be valid Base64 or FromBase64String throws. The 32-byte HMAC-SHA256
            // digest comes back as 44 Base64 characters.
            using (System.Security.Cryptography.HMACSHA256 myhmacsha256 = new System.Security.Cryptography.HMACSHA256(Convert.FromBase64String(key64)))
            {
                byte[] hashValue = myhmacsha256.ComputeHash(inputAsBytes);
                return Convert.ToBase64String(hashValue);
            }
        }

        /// <summary>
        /// Writes one wr_user_log row. user_id is set only when a user is cached, and failed is set
        /// when a name is passed. The row also records the IP, local time and the cookie's device,
        /// if any.
        /// </summary>
        public static void LogEntry(string failed_name = null)
        {
            using (EntitiesB db = new EntitiesB())
            {
                db.wr_user_log.Add(new wr_user_log() {
                    user_id = !In ? (int?)null : ID,
                    failed = !string.IsNullOrEmpty(failed_name),
                    failed_name = failed_name,
                    ip = Global.IP,
                    sentdate = Global.NowLocal,
                    device_id = Device?.id});
                Global.EFSave(db, false, true);
            }
        }

        public static int CalculateKey()
        {
            // Depends only on the UTC day of the month: day 3 gives 3 + 3*729 = 2190, so the value
            // changes at UTC midnight and repeats each month.
            return (System.DateTime.UtcNow.Day + (System.DateTime.UtcNow.Day * 729));
        }

        /// <summary>
        /// Signs out of forms authentication and clears the request cache, cookie cache and
        /// session. For Windows requests it also marks this session in application state, so the
        /// authorize filter refuses the following requests.
        /// </summary>
        public static void LogOut()
        {
            // Clear the session
            FormsAuthentication.SignOut();
            ReqSesCache.Clear();
            CookieCache.Clear();

            if (System.Web.HttpContext.Current != null)
            {
                System.Web.HttpContext.Current.Session.Clear();
                System.Web.HttpContext.Current.Session.Abandon();
            }

            if (NT)
            {
                Access.NtAuthStore("1");
            }
        }

        public const string WR_IGNORE_DEVICE = "wr-ignore-device";

        internal static void NtAuthStore(string value)
        {
            // Application state is shared by all sessions, so the value is keyed by
            // nt_re_auth_base plus the session id; passing null removes the entry.
            if (value == null) System.Web.HttpContext.Current.Application.Remove(Access.nt_re_auth_base + System.Web.HttpContext.Current.Session.SessionID);
            else System.Web.HttpContext.Current.Application[Access.nt_re_auth_base + System.Web.HttpContext.Current.Session.SessionID] = value;
        }

        internal static string NtAuthLoad()
        {
            object p = System.Web.HttpContext.Current.Application[Access.nt_re_auth_base + System.Web.HttpContext.Current.Session.SessionID];
            return p == null ? null : p.ToString();
        }

        internal static void IncludeResponseBuildVersion(System.Web.HttpContextBase httpContext)
        {
            // QuabeRioAuthorize calls this on every authorization check, so MVC responses always
            // carry the build version header.
            httpContext.Response.AddHeader(build_version_header_key, Global.BuildVersion.ToString());
        }
    }
}
