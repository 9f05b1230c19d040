/*
 * A measurement rule with type, frequency and archived values, an optional batch link and a set of
 * measurement_dimension items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class measurement_rule
    {
        /// <summary>
        /// Not set by the constructor, so dimensions stays null until assigned; it is a separate
        /// list from the measurement_dimension set below.
        /// </summary>
        public List<measurement_dimension> dimensions { get; set; }

        public measurement_rule()
        {
            this.measurement_dimension = new HashSet<measurement_dimension>();
        }

        [Required]
        public int id { get; set; }
        [Required]
        public int type_id { get; set; }
        [Required]
        public int frequency { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<int> measurement_batch_id { get; set; }
        /// <summary>
        /// Nullable bool, so it can be true, false or unset.
        /// </summary>
        public Nullable<bool> select_worker { get; set; }

        public virtual measurement_batch measurement_batch { get; set; }
        public virtual ICollection<measurement_dimension> measurement_dimension { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
