/*
 * Pairs a QuabeRio.AppData.load_move item with three fields for its CSV file: a delete flag, a
 * nullable id and a name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace telvorio.Models
{
    public class load_moveFormViewModel : QuabeRio.FormModel
    {
        public QuabeRio.AppData.load_move item { get; set; }
        public bool delete_file_id_csv { get; set; }
        /// <summary>
        /// The global:: prefix resolves System from the root namespace, so a name System inside
        /// telvorio cannot shadow it.
        /// </summary>
        public global::System.Nullable<int> file_id_csv_id { get; set; }
        public string file_id_csv_name { get; set; }
    }
}
