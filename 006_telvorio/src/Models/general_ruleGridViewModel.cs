/*
 * Carries one intrastat rule row: nullable in_ keys on the input side and string out_ codes on the
 * output side, with no logic linking them here.
 */
using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида intrastat.General_rule
    /// </summary>
    public class general_ruleGridViewModel
    {
        public int id { get; set; }

        /// <summary>
        /// Each in_ key is a nullable int, so any of the six may be left empty in a row.
        /// </summary>
        public System.Nullable<int> in_article_id { get; set; }

        public System.Nullable<int> in_article_group_id { get; set; }

        public System.Nullable<int> in_species_id { get; set; }

        public System.Nullable<int> in_treatment_id { get; set; }

        public System.Nullable<int> in_profile_id { get; set; }

        public System.Nullable<int> in_grade_id { get; set; }

        /// <summary>
        /// intrastat код
        /// </summary>
        public string out_intrastat { get; set; }

        /// <summary>
        /// PEFC классификация
        /// </summary>
        public string out_pefc_classification { get; set; }

        /// <summary>
        /// FSC классификация
        /// </summary>
        public string out_fsc_classification { get; set; }

        /// <summary>
        /// comment and archived are plain values with no attribute or default set here.
        /// </summary>
        public string comment { get; set; }

        public Boolean archived { get; set; }
    }
}
