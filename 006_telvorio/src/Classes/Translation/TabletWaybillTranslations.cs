/*
 * Supplies the fixed set of label keys used by the tablet waybill screens, each paired with its
 * translated text. The list is a static field, so Label runs once per key when the class is first
 * initialized.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace telvorio.Classes.Translation
{
    public static class TabletWaybillTranslations
    {
        /// <summary>
        /// Returns the same list instance on every call, so a change made by one caller is seen by
        /// all later callers.
        /// </summary>
        public static List<Translation> Get() {
            return Translations;
        }

        private static List<Translation> Translations = new List<Translation>() {
            new Translation("Account updated"),
            new Translation("Article already exists. Automatic focussing failed."),
            new Translation("Article id"),
            new Translation("Article quantity"),
            new Translation("Back to list"),
            new Translation("Coming from"),
            new Translation("Comment saved"),
            new Translation("Contract updated"),
            new Translation("From and To can't be same location"),
            new Translation("Going to"),
            new Translation("Invoice id"),
            new Translation("Reference saved"),
            new Translation("Some required fields are empty or zero."),
            new Translation("Waybill (new)"),
            new Translation("Waybill type"),
            new Translation("checked"),
            new Translation("packs"),
            new Translation("rows"),
            new Translation("unchecked"),
            new Translation("Group by Sizes"),
            new Translation("Group by Length")
        };

    }
    public class Translation
    {
        public string key;
        public string value;

        /// <summary>
        /// Looks up value once here, so it keeps whatever Label returned for the key at
        /// construction.
        /// </summary>
        public Translation(string key)
        {
            this.key = key;
            this.value = QuabeRio.Global.Label(key);
        }
    }
}
