/*
 * Types for an article import: ArticleImportModel bundles the imported rows, lookup tables from
 * name to key to id, and a statistics text; ArticleImport adds import-only fields to a grid row
 * and can load its stored article; ArticleSpecFileItem pairs an article name with a file name and
 * a status flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using telvorio.Models;
using QuabeRio.AppData;

// Tables for article import

namespace telvorio.Classes
{
    public class ArticleImportModel
    {

        public Dictionary<string, Dictionary<string, int>> RelatedData { get; set; }    // key: local_name, val: {key: serial/external_id val: id}
        public List<ArticleImport> data { get; set; }
        public string statistics { get; set; }
    }

    public class ArticleImport : article_customerGridViewModel
    {
        // flags only for import 
        public int? profile_id { get; set; }
        public int? head_id { get; set; }

        /// <summary>
        /// Each read opens its own EntitiesB and runs a query; it yields null when system_id is
        /// zero or below or no row matches.
        /// </summary>
        public article_customer article_original
        {
            get
            {
                article_customer retVal = null;
                if (system_id > 0)
                {
                    using (EntitiesB db = new EntitiesB())
                    {
                        retVal = db.article_customer.FirstOrDefault(m => m.id == system_id);
                    }
                }
                return retVal;
            }
        }
    
        public ArticleImport() : base()
        {
        }
    }

    public class ArticleSpecFileItem
    {
        public int id { get; set; }
        public string article_name { get; set; }
        public string file_name { get; set; }
        public bool status { get; set; }
    }

}
