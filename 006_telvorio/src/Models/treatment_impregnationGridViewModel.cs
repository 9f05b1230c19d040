/*
 * Grid row for an impregnation treatment with names, chemical, description, comment and a nullable
 * level_number marked with NumberRounding = 0.
 */
using System;

namespace telvorio.Models
{
    public class treatment_impregnationGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string article_part { get; set; }
        public bool archived { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> level_number { get; set; }
        public string chemical { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
    }
}
