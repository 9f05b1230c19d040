/*
 * Entity for an article group that can sit under a head group and that owns collections of
 * articles, child groups, bookkeeping numbers, discounts and general rules.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_group
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a new group can have items added before
        /// any load without null checks.
        /// </summary>
        public article_group()
        {
            this.article = new HashSet<article>();
            this.article_group1 = new HashSet<article_group>();
            this.bookkeeping_number = new HashSet<bookkeeping_number>();
            this.discount = new HashSet<discount>();
            this.general_rule = new HashSet<general_rule>();
        }
    
        [Required]
        public int id { get; set; }
        /// <summary>
        /// An empty name passes Required validation; only null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        public Nullable<int> head_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
    
        public virtual ICollection<article> article { get; set; }
        /// <summary>
        /// article_group1 is the collection side and article_group2 the single-reference side of
        /// this type's relation to itself, which goes with the nullable head_id.
        /// </summary>
        public virtual ICollection<article_group> article_group1 { get; set; }
        public virtual article_group article_group2 { get; set; }
        public virtual ICollection<bookkeeping_number> bookkeeping_number { get; set; }
        public virtual ICollection<discount> discount { get; set; }
        public virtual ICollection<general_rule> general_rule { get; set; }
    }
}
