/*
 * Describes a named group that can be archived and that owns collections of measurement rules,
 * processing benches and processing work. These are exposed as virtual navigation properties.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class measurement_batch
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a new batch can take items without a
        /// null check.
        /// </summary>
        public measurement_batch()
        {
            this.measurement_rule = new HashSet<measurement_rule>();
            this.processing_bench = new HashSet<processing_bench>();
            this.processing_work = new HashSet<processing_work>();
        }

        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }

        public virtual ICollection<measurement_rule> measurement_rule { get; set; }
        public virtual ICollection<processing_bench> processing_bench { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }
    }
}
