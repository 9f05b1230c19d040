/*
 * Form model carrying a list of load moves together with a name and a move type.
 */
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class LoadRowsFormModel : FormModel
    {
        public List<load_move> loads { get; set; }
        public string name { get; set; }
        public LoadMoveType move_type { get; set; }
    }
}
