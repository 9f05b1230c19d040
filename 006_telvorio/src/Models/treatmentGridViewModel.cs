/*
 * Grid row for a treatment. It holds a boolean flag for each treatment property, the nullable ids
 * of the paint, impregnation and shape treatments, a kd_percent value and text fields, with no
 * logic of its own.
 */
using System;

namespace telvorio.Models
{
    public class treatmentGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public bool kd { get; set; }
        public bool h5630 { get; set; }
        public bool tanalith { get; set; }
        public bool creol { get; set; }
        public bool S4S { get; set; }
        public bool grooved { get; set; }
        public bool pointed { get; set; }
        public bool brown { get; set; }
        public bool arris { get; set; }
        public bool FE { get; set; }
        public bool painted { get; set; }
        public bool clear { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }
        /// <summary>
        /// NumberRounding = 0 is set on this integer column, as the other grid models do for their
        /// nullable int values.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public Nullable<int> kd_percent { get; set; }
        public bool ht5630 { get; set; }
        public string other { get; set; }
        public string article_part { get; set; }
        public string comment { get; set; }
        public bool archived { get; set; }
    }
}
