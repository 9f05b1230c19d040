/*
 * Grid row for a shape treatment with names, description, comment and the nullable file_id_drawing
 * id of its drawing file.
 */
using System;

namespace telvorio.Models
{
    public class treatment_shapeGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string article_part { get; set; }
        public Nullable<int> file_id_drawing { get; set; }
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
    }
}
