/*
 * Defines a tag that accounts link to through account_tag_rel rows; the constructor starts that
 * collection as an empty set. included carries no attribute and is only ever set by callers.
 */
namespace QuabeRio.AppData {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    public class account_tag {
        public account_tag() {
            this.account_tag_rel = new HashSet<account_tag_rel>();
        }
        [Required]
        public int id { get; set; }
        [Required (AllowEmptyStrings=true)] [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        [Required]
        public bool common_tag { get; set; }
        public virtual ICollection<account_tag_rel> account_tag_rel { get; set; }

        /// <summary>
        /// Unlike the other properties, included has no validation attribute and defaults to false.
        /// </summary>
        public bool included { get; set; }
    }
}
