/*
 * Form model for one act_list item, plus the original file's id and name and a flag that asks for
 * that file to be deleted.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;
using static QuabeRio.Base;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class act_listFormViewModel : FormModel
    {
        public act_list item { get; set; }

        public bool delete_file_id_original { get; set; }
        public int? file_id_original_id { get; set; }
        public string file_id_original_name { get; set; }
    }
}
