/*
 * Records one decimal value for a measurement dimension, with its creation time and creator, and
 * optionally linked to a product, a processing step and a worker.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class measurement_value
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int measurement_dimension_id { get; set; }
        [Required]
        public decimal value { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// These three links are nullable, so a value can be stored without a product, step or
        /// worker.
        /// </summary>
        public int? product_id { get; set; }
        public int? processing_step_id { get; set; }
        public int? worker_id { get; set; }

        public virtual measurement_dimension measurement_dimension { get; set; }
        public virtual processing_step processing_step { get; set; }
        public virtual product product { get; set; }
        /// <summary>
        /// There are two user navigations, and the class has two user-related keys: wr_creator and
        /// worker_id.
        /// </summary>
        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
    }
}
