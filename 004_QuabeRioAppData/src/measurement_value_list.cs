/*
 * Flattens a measurement value into one row that repeats its keys and adds fields for display: the
 * dimension's unit, the product number, the full number, a start time and the full step text, plus
 * an optional processing work id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class measurement_value_list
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
        public int? product_id { get; set; }
        public int? processing_step_id { get; set; }
        public int? worker_id { get; set; }
        public int? processing_work_id { get; set; }
        [StringLength(100)]
        public string unit { get; set; }
        [StringLength(47)]
        public string product_number { get; set; }
        [StringLength(211)]
        public string number_full { get; set; }
        public DateTime? start_time { get; set; }
        /// <summary>
        /// With AllowEmptyStrings, validation accepts an empty step_full but still rejects null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(469)]
        public string step_full { get; set; }
    }
}
