/*
 * Carries an account with its comments and tags for a form: the tags to show, the ids of those
 * chosen, a tag being added, and external ids held as one string.
 */
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class AccountFormModel : FormModel
    {
        public account item { get; set; }

        public List<account_comment> comments { get; set; }

        // tags
        public List<account_tag> tags { get; set; }
        public List<int> selected_tags { get; set; }
        public account_tag new_tag { get; set; }


        public string external_ids { get; set; }
        
    }
}
