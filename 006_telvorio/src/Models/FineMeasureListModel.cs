/*
 * Form model carrying a list of load_move rows for one article_id, plus a show_measured display
 * flag.
 */
using telvorio.Classes;
using QuabeRio.AppData;
using System.Collections.Generic;
using QuabeRio;

namespace telvorio.Models
{
    public class FineMeasureListModel : FormModel
    {
        public List<load_move> loads { get; set; }
        public int article_id { get; set; }

        public bool show_measured { get; set; }
    }
}
