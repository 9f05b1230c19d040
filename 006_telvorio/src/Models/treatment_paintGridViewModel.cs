/*
 * Grid row for a paint treatment, with RAL, NCS and RGB codes as text, a not_painted flag, the
 * required id of its paint group and a mandatory-refinement flag.
 */
namespace telvorio.Models
{
    public class treatment_paintGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string article_part { get; set; }
        public string ral_code { get; set; }
        public string ncs_code { get; set; }
        public string rgb_code { get; set; }
        public bool not_painted { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        public int treatment_paint_group_id { get; set; }
        public bool treatment_refinement_mandatory { get; set; }
        public bool archived { get; set; }
    }
}
