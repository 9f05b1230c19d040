/*
 * Login form model with a required user name and password and a remember flag. It also offers a
 * version label and a welcome text. Version queries the newest update-log entry on each read.
 * Welcome is shared through application-wide HttpContext state, with a default when nothing is
 * stored.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Linq;
using System.Web.Mvc;

namespace QuabeRio
{
    public class LogOnModel
    {
        [Required]
        [Display(Name = "User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string Password { get; set; }

        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }

        public string Version
        {
            get
            {
                string version;
                using (var db = new AppData.EntitiesB())
                {
                    // Takes the app_version of the entry with the latest time; an empty log gives
                    // null.
                    version = db.wr_update_log.OrderByDescending(m => m.time).FirstOrDefault()?.app_version;
                }

                if (!string.IsNullOrWhiteSpace(version))
                {
                    // Keeps the second space-separated token, e.g. "Build 2.1" gives "2.1". A
                    // version with no space gives null, which is replaced by an empty string
                    // before Base.Unite prefixes it with "v".
                    var v = version.Split(' ').Skip(1).FirstOrDefault();
                    return Base.Unite("v", v ?? "");
                }

                return "";
            }
        }

        static string _welcome_text_cache_key = "wr_welcome_screen_text";
        public static string Welcome
        {
            get
            {
                var txt = "Welcome";

                var m = HttpContext.Current.Application[_welcome_text_cache_key];
                // Falls back to "Welcome" when the stored value is null or converts to an empty
                // string.
                if (m != null && !string.IsNullOrEmpty(m.ToString())) txt = m.ToString();

                return txt;
            }

            set
            {
                // Application state is shared by every request and user until the application
                // restarts.
                HttpContext.Current.Application[_welcome_text_cache_key] = value;
            }
        }

        public MvcHtmlString WelcomeHtml
        {
            get
            {
                // MvcHtmlString makes Razor output the stored text without HTML encoding.
                return new MvcHtmlString(Welcome);
            }
        }
    }

}
