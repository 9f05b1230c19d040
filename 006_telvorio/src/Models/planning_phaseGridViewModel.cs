/*
 * Holds one grid row for a planning phase: its name, optional sort number and group id, bool flags
 * for profile, paint, impregnation, shape, packaging and cuts, a free-text other field, a comment,
 * and archived and raw-material flags.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class planning_phaseGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? sort_nr { get; set; }
        /// <summary>
        /// Each bool defaults to false, so an unset row shows every flag off.
        /// </summary>
        public bool profile { get; set; }
        public bool paint { get; set; }
        public bool impregnation { get; set; }
        public bool shape { get; set; }
        public bool packaging { get; set; }
        public bool lateral_cut { get; set; }
        public bool cross_cut { get; set; }
        public string other { get; set; }
        public int? planning_group_id { get; set; }
        public string comment { get; set; }
        public bool archived { get; set; }
        public bool requires_raw_material { get; set; }
    }
}
