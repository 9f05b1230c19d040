/*
 * Holds one step's time span on a bench within a processing work; end_time and hours are nullable,
 * so a step may have a start without an end.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_step_list
    {
        [Required]
        public int id { get; set; }
        [Required]
        public System.DateTime start_time { get; set; }
        public System.DateTime? end_time { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string bench { get; set; }
        [Required]
        public int bench_id { get; set; }
        public int? hours { get; set; }
        [Required]
        public int processing_work_id { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as the property name; the property is
        /// still named operator.
        /// </summary>
        [StringLength(50)]
        public string @operator { get; set; }
    }
}
