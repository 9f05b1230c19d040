/*
 * Describes one named dimension with a unit. It belongs to a single measurement rule through the
 * required measurement_rule_id and collects the measurement values recorded against it.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class measurement_dimension
    {
        /// <summary>
        /// Starting with an empty set lets values be added to a new dimension at once.
        /// </summary>
        public measurement_dimension()
        {
            this.measurement_value = new HashSet<measurement_value>();
        }

        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [StringLength(100)]
        public string unit { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public int measurement_rule_id { get; set; }

        public virtual measurement_rule measurement_rule { get; set; }
        public virtual ICollection<measurement_value> measurement_value { get; set; }
    }
}
