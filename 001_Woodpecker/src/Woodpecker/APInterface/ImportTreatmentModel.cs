/*
 * Treatment of imported goods or products as flags (kd, S4S, painted and others), free text in
 * other and name, and optional paint, impregnation and shape references, each as an id plus a
 * name. h5630 and ht5630 are separate flags, and kd_percent is nullable, so it stays null when not
 * given.
 */
namespace Woodpecker.APInterface
{
    public class ImportTreatmentModel
    {
        public bool arris { get; set; }
        public bool brown { get; set; }
        public bool clear { get; set; }
        public bool creol { get; set; }
        public bool FE { get; set; }
        public bool grooved { get; set; }
        public bool h5630 { get; set; }
        public string other { get; set; }
        public bool kd { get; set; }
        public bool S4S { get; set; }
        public bool painted { get; set; }
        public bool pointed { get; set; }
        public bool tanalith { get; set; }
        public string name { get; set; }
        public string id { get; set; }
        public int? treatment_paint_id { get; set; }
        public string treatment_paint_name { get; set; }
        public int? treatment_impregnation_id { get; set; }
        public string treatment_impregnation_name { get; set; }
        public int? treatment_shape_id { get; set; }
        public string treatment_shape_name { get; set; }
        public int? kd_percent { get; set; }
        public bool ht5630 { get; set; }
    }
}
