/*
 * A location record with its own fields plus navigation members to an account and to related
 * fixed_cost, load_move, location_article_type and processing_bench collections. The constructor
 * gives each collection an empty HashSet, so callers can add items to a new instance without null
 * checks. The account member is not set there and starts as null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class location
    {
        /// <summary>
        /// Two load_move collections are created, and each gets its own set, so items added to one
        /// do not appear in the other.
        /// </summary>
        public location()
        {
            this.fixed_cost = new HashSet<fixed_cost>();
            this.load_move = new HashSet<load_move>();
            this.load_move1 = new HashSet<load_move>();
            this.location_article_type = new HashSet<location_article_type>();
            this.processing_bench = new HashSet<processing_bench>();
        }

        [Required]
        public int id { get; set; }
        [Required]
        public int account_id { get; set; }
        /// <summary>
        /// Null fails validation but "" passes; at most 100 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public bool roundwood_by_spec { get; set; }
        public string area_json { get; set; }
        [StringLength(100)]
        public string tag { get; set; }
        [StringLength(100)]
        public string beacon { get; set; }
        [Required]
        public bool import_default { get; set; }

        public virtual account account { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<load_move> load_move1 { get; set; }
        public virtual ICollection<location_article_type> location_article_type { get; set; }
        public virtual ICollection<processing_bench> processing_bench { get; set; }
    }
}
