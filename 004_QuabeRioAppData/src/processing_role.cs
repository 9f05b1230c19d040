/*
 * Holds a named role with archived and administrator flags and an optional sort_nr, plus four
 * collections of rows that refer to it; the constructor fills each collection with an empty
 * HashSet.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_role
    {
        /// <summary>
        /// Because every collection starts as an empty set, callers can Add to it or enumerate it
        /// right after construction without a null check; the setters are public, so a caller can
        /// still replace a collection or set it to null later.
        /// </summary>
        public processing_role()
        {
            this.processing_bench_role = new HashSet<processing_bench_role>();
            this.processing_cost = new HashSet<processing_cost>();
            this.processing_hand = new HashSet<processing_hand>();
            this.processing_team_member_c = new HashSet<processing_team_member_c>();
        }
    
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        public int? sort_nr { get; set; }
        [Required]
        public bool administrator { get; set; }
        public string comment { get; set; }

        public virtual ICollection<processing_bench_role> processing_bench_role { get; set; }
        public virtual ICollection<processing_cost> processing_cost { get; set; }
        public virtual ICollection<processing_hand> processing_hand { get; set; }
        public virtual ICollection<processing_team_member_c> processing_team_member_c { get; set; }
    }
}
