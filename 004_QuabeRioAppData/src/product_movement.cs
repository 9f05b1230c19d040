using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// There are no comments for product_movement in the schema.
    /// </summary>
    public class product_movement
    {
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// There are no comments for ProductId in the schema.
        /// </summary>
        [Required]
        public int product_id { get; set; }
        /// <summary>
        /// There are no comments for TimeIn in the schema.
        /// </summary>
        [Required]
        public System.DateTime time_in { get; set; }
        /// <summary>
        /// There are no comments for ProcessingBenchId in the schema.
        /// </summary>
        public Nullable<int> processing_bench_id { get; set; }
        /// <summary>
        /// There are no comments for WrCreator in the schema.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// There are no comments for ProcessingBenchIdPrevious in the schema.
        /// </summary>
        public Nullable<int> processing_bench_id_previous { get; set; }
        /// <summary>
        /// There are no comments for processing_bench in the schema.
        /// </summary>
        public virtual processing_bench processing_bench { get; set; }
        /// <summary>
        /// There are no comments for processing_bench1 in the schema.
        /// </summary>
        public virtual processing_bench processing_bench1 { get; set; }
        /// <summary>
        /// There are no comments for product in the schema.
        /// </summary>
        public virtual product product { get; set; }
        /// <summary>
        /// There are no comments for wr_user in the schema.
        /// </summary>
        public virtual wr_user wr_user { get; set; }
    }
}
