using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.WebPages;
using QuabeRio.AppData;
using QuabeRio;

namespace QuabeRio
{
    /// <summary>
    /// Page text lookup backed by database tables; each dictionary is cached per language and page,
    /// and unknown keys are registered on first use.
    /// </summary>
    public static class Translate
    {
        /// <summary>
        /// Session keys for dictionaries start with this prefix, which lets Clear find and remove
        /// them all.
        /// </summary>
        private const string CacheKeyBase = "WR_TRANSLATE_DICTIONARY_";

        private const string DefaultLanguageKey = "WR_DEFAULT_LANGUAGE";

        public static wr_language DefaultLanguage
        {
            get
            {
                // The default language is read at most once per cache lifetime; later reads come
                // from ReqSesCache.
                wr_language defaultLanguage =
                    ReqSesCache.Load(Translate.DefaultLanguageKey) as wr_language;

                if (defaultLanguage == null)
                {
                    using (EntitiesB db = new EntitiesB())
                    {
                        // Ordering by isdefault descending picks the flagged row first, and still
                        // returns some language if none is flagged; First throws only when the
                        // table is empty.
                        defaultLanguage =
                            db.wr_language.OrderByDescending(m => m.isdefault).First();

                        //Store for the duration of the request
                        ReqSesCache.Store(Translate.DefaultLanguageKey, defaultLanguage);
                    }
                }

                return defaultLanguage;
            }
        }

        /// <summary>
        /// Builds or fetches the dictionary for one language and page, keyed e.g.
        /// "WR_TRANSLATE_DICTIONARY_3_/home.aspx" for language 3.
        /// </summary>
        private static TranslateDictionary Load(int languageId, string pageName)
        {
            string cacheKey = CacheKeyBase + languageId.ToString() + "_" + pageName;

            TranslateDictionary dictionary =
                ReqSesCache.Load(cacheKey) as TranslateDictionary;

            if (dictionary == null)
            {
                using (EntitiesB db = new EntitiesB())
                {
                    dictionary = new TranslateDictionary { LanguageId = languageId };

                    //custom lables
                    List<wr_label_special> labelSpecials =
                        db.wr_label_special.Where(l => l.wr_page.name == pageName).ToList();

                    //Create page if it doesn't exist
                    if (db.wr_page.All(p => p.name != pageName))
                    {
                        // The page row must exist before AddLabel runs, because AddLabel looks it
                        // up with First and would throw otherwise.
                        db.wr_page.Add(new wr_page { name = pageName });
                        Global.EFSave(db, enableLogging: false);
                    }

                    //Load translates
                    List<wr_translate_list> transList =
                        db.wr_translate_list.AsNoTracking().Where(t => t.lang_id == languageId && String.Compare(t.page_name, pageName, StringComparison.InvariantCultureIgnoreCase) == 0).ToList();

                    // Keys are stored lower-cased, so Label must lower-case the key before lookup.
                    foreach (var trans in transList)
                    {
                        var label = trans.label_name;

                        // A page-specific label, where one exists, overrides the general
                        // translation for the same label id.
                        var custom = labelSpecials.FirstOrDefault(l => l.label_id == trans.label_id);
                        if (custom != null)
                        {
                            label = custom.name;
                        }

                        //add to the dictionary
                        dictionary.Add(
                            trans.key_name.ToLower(),
                            label,
                            trans.user_custom
                            );
                    }

                    //Store for the duration of the request
                    ReqSesCache.Store(cacheKey, dictionary);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Clears cached translation dictionaries
        /// </summary>
        public static void Clear(HttpSessionStateBase sess)
        {
            // Matching keys are gathered first and removed afterwards, because removing while
            // enumerating sess.Keys would break the enumeration.
            List<string> toRemove = new List<string>();
            foreach (string key in sess.Keys)
            {
                if (key.StartsWith(CacheKeyBase))
                    toRemove.Add(key);
            }

            foreach (string key in toRemove)
            {
                sess.Remove(key);
            }
        }

        /// <summary>
        /// Searches translate table for the given resource key and returns its translation.
        /// If the key is not found, it is first added to the database.
        /// </summary>
        /// <param name="key">The resource key for the text to translate.</param>
        /// <param name="language_id">The db id for the language to translate to.</param>
        /// <param name="page">Website virtual path /page.aspx.</param>
        /// <param name="custom">If true searches for user figurative static resources, under the keys category label.</param>
        private static string Label(string key, int language_id, string page, bool custom)
        {
            // Empty or null keys are returned unchanged without touching the database.
            if (NoTranslate || string.IsNullOrEmpty(key)) return key;
            TranslateDictionary dictionary = Load(language_id, page);

            bool found;
            // found tells a missing key apart from a key that exists with an empty label; only a
            // missing key is registered.
            string s = dictionary.Value(key.ToLower(), custom, out found);

            // add translation
            if (!found)
                s = AddLabel(key, language_id, page, custom);

            // check not null or empty
            if (!string.IsNullOrEmpty(s))
                return s;
            else
            	//last attempt to retrieve some semblance of a label
            	return key;
        }

        /// <summary>
        /// Uses the current page from PageData as the page name.
        /// </summary>
        private static string Label(string key, int language_id, bool custom)
        {
            return Label(key, language_id, PageData.Page(), custom);
        }

        private static string Label(string key, bool custom)
        {
            // Uses the user's language and the current page.
            return Label(key, UserLanguageId(), PageData.Page(), custom);
        }

        /// <summary>
        /// Looks up a figurative static resource from the custom translations.  These are editable
        /// </summary>
        /// <param name="key">Resource key</param>
        public static string CustomLabel(string key)
        {
            return Label(key, custom: true);
        }

        public static string CustomLabel(string key, int language_id)
        {
            return Label(key, language_id, true);
        }

        /// <summary>
        /// Returns the word assigned to the key for the current
        /// language selected by the user
        /// </summary>
        /// <param name="key">The resource key for the text to translate.</param>
        public static string Label(string key)
        {
            return Label(key, custom: false);
        }

        public static string Label(string key, int language_id)
        {
            return Label(key, language_id, custom: false);
        }

        /// <summary>
        /// Returns the language id of the logged in user,
        /// or the default language when there is none.
        /// </summary>
        public static int UserLanguageId()
        {
            // Access.In is false outside a web request, so the default language is used there.
            if (/* code is run in a Website not just a Code Library*/ Access.In &&
                     Access.User.language_id.HasValue)
                return Access.User.language_id.Value;
            else
                return DefaultLanguage.id;
        }

        /// <summary>
        /// When a key is missing, this method inserts the key and associates it with the page.
        /// </summary>
        /// <param name="keyName">DB Table: wr_key</param>
        /// <param name="langId">DB Table: wr_language - id</param>
        /// <param name="pageName">DB Table: wr_page</param>
        private static string AddLabel(string keyName, int langId, string pageName, bool custom)
        {
            // Registers a missing key and links it to the page. It returns the stored translation
            // or, failing that, the key itself.
            string label;

            using (EntitiesB db = new EntitiesB())
            {
                // Keys are separate for custom and normal use, so the same name can exist once for
                // each.
                var key =
                    db.wr_key.FirstOrDefault(
                        k => k.name == keyName && k.user_custom == custom);

                if (key == null)
                {
                    key = new wr_key
                    {
                        name = keyName,
                        user_custom = custom
                    };

                    db.wr_key.Add(key);

                    // Saving here assigns key.id, which the label and key_page lookups below
                    // depend on.
                    Global.EFSave(db, enableLogging: false);
                }

                var translation = db.wr_label.FirstOrDefault(
                    t => t.key_id == key.id &&
                         t.language_id == langId);

                label = translation == null ? keyName : translation.name;

                // The page is expected to exist already, because Load creates it before any lookup
                // reaches here.
                var page = db.wr_page.First(p => p.name == pageName);

                wr_key_page kp = db.wr_key_page.FirstOrDefault(
                    mb => mb.key_id == key.id &&
                          mb.page_id == page.id);

                // The link is added only once. A repeat miss for the same key and page does not
                // insert a duplicate.
                if (kp == null)
                {
                    db.wr_key_page.Add(new wr_key_page
                    {
                        key_id = key.id,
                        page_id = page.id
                    });

                    Global.EFSave(db, enableLogging: false);


                    // The cached dictionary is updated too, so later lookups in the same request
                    // find the key without another database round trip.
                    TranslateDictionary dictionary = Load(langId, pageName);

                    dictionary.Add(keyName, label, custom);
                }

                if (string.IsNullOrEmpty(label)) label = keyName;
            }
            return label;
        }

        public static bool NoTranslate
        {
            get { return false; }
        }
    }
}
