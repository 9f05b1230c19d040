/*
 * Holds a named grade with an archive flag and three related collections, each filled with an
 * empty HashSet by the constructor so a new instance can be enumerated or added to without null
 * checks.
 */
namespace QuabeRio.AppData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_grade
    {
        /// <summary>
        /// Collections start empty rather than null, but the public setters can still replace them
        /// with null.
        /// </summary>
        public round_grade()
        {
            this.article = new HashSet<article>();
            this.round_range_log = new HashSet<round_range_log>();
            this.round_range_rule = new HashSet<round_range_rule>();
        }
    
        [Required]
        public int id { get; set; }

        /// <summary>
        /// name may be empty but not null, up to 100 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required]
        public bool archived { get; set; }
    
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<round_range_log> round_range_log { get; set; }
        public virtual ICollection<round_range_rule> round_range_rule { get; set; }
    }
}
