/*
 * Holds a named group with optional title, article parts and formula id, an archive flag and
 * navigation properties to related entities. The constructor fills each collection with an empty
 * HashSet so a new instance can be added to and enumerated without null checks. The type refers to
 * itself both as a collection, profile_group1, and as a single reference, profile_group2.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class profile_group
    {
        /// <summary>
        /// Starts every collection empty rather than null; the setters stay public, so assigning
        /// null later undoes this and callers would then need to check.
        /// </summary>
        public profile_group()
        {
            this.discount = new HashSet<discount>();
            this.discount_code = new HashSet<discount_code>();
            this.profile = new HashSet<profile>();
            this.profile_group1 = new HashSet<profile_group>();
        }
    
        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [StringLength(100)]
        public string title { get; set; }

        /// <summary>
        /// head_id is nullable, so a group may exist without any value here.
        /// </summary>
        public Nullable<int> head_id { get; set; }

        [StringLength(10)]
        public string article_part { get; set; }

        [StringLength(10)]
        public string article_spec { get; set; }

        [Required]
        public bool archived { get; set; }

        public Nullable<int> profile_formula_id { get; set; }
    
        public virtual ICollection<discount> discount { get; set; }
        public virtual ICollection<discount_code> discount_code { get; set; }
        public virtual ICollection<profile> profile { get; set; }
        /// <summary>
        /// A collection of the same type, so groups can hold other groups; walking it recursively
        /// can loop if an instance is reachable from itself.
        /// </summary>
        public virtual ICollection<profile_group> profile_group1 { get; set; }
        /// <summary>
        /// A single reference of the same type, separate from the profile_group1 collection.
        /// </summary>
        public virtual profile_group profile_group2 { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
