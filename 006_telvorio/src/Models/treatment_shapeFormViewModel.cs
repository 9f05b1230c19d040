/*
 * Form model wrapping a treatment_shape entity plus the drawing file's optional id, its name and a
 * delete flag.
 */
using QuabeRio;
using QuabeRio.AppData;
using System;

namespace telvorio.Models
{
    public class treatment_shapeFormViewModel : FormModel
    {
        public treatment_shape item { get; set; }
        public bool delete_file_id_drawing { get; set; }
        public Nullable<int> file_id_drawing_id { get; set; }
        public string file_id_drawing_name { get; set; }
    }
}
