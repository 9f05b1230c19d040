/*
 * Holds one grid row for planning material. It has required profile and profile group ids, height,
 * width and multiplicity, then optional species, grade, treatment paint group, lengths, profile
 * dimensions and a special string.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class planning_material_listGridViewModel
    {
        public int id { get; set; }
        public int profile_id { get; set; }
        public int profile_group_id { get; set; }
        /// <summary>
        /// height, width and multiplicity are non-nullable decimals that default to 0 when unset.
        /// height_profile and width_profile further down stay null instead.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal height { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal width { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal multiplicity { get; set; }
        /// <summary>
        /// Each reference id from species_id on is nullable, so a row may leave species, grade and
        /// treatment paint group unset.
        /// </summary>
        public int? species_id { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? fj_inclusion { get; set; }
        public int? grade_id { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? production_length { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? material_length { get; set; }
        public int? treatment_paint_group_id { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height_profile { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width_profile { get; set; }
        public string special { get; set; }
    }
}
