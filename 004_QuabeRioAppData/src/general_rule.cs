/*
 * Rule row whose in_ columns hold optional criteria (article, article group, species, treatment,
 * profile and grade) and whose out_ columns hold results. The results are an intrastat code of up
 * to 12 characters, PEFC and FSC classifications of up to 60 characters, and an article. It also
 * has an archived flag and a nullable computed sort number.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class general_rule
    {
        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string comment { get; set; }
        public Nullable<int> in_article_id { get; set; }
        public Nullable<int> in_article_group_id { get; set; }
        public Nullable<int> in_species_id { get; set; }
        public Nullable<int> in_treatment_id { get; set; }
        public Nullable<int> in_profile_id { get; set; }
        public Nullable<int> in_grade_id { get; set; }
        [StringLength(12)]
        public string out_intrastat { get; set; }
        [StringLength(60)]
        public string out_pefc_classification { get; set; }
        [StringLength(60)]
        public string out_fsc_classification { get; set; }
        public Nullable<int> out_article_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<int> sort_nr_computed { get; set; }
    
        /// <summary>
        /// There are two article navigations because both in_article_id and out_article_id refer to
        /// articles.
        /// </summary>
        public virtual article article { get; set; }
        public virtual article article1 { get; set; }
        public virtual article_group article_group { get; set; }
        public virtual grade grade { get; set; }
        public virtual profile profile { get; set; }
        public virtual species species { get; set; }
        public virtual treatment treatment { get; set; }
    }
}
