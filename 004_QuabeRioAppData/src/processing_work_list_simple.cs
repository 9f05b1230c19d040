/*
 * Holds a shorter listing row for a processing work. Every property except new_form_link also
 * appears in processing_work_list with the same type and attributes, so a row of that type can be
 * copied into this one field by field. As there, the dates are non-nullable, and the name fields
 * reject null but accept "".
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_work_list_simple
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int processing_bench_id { get; set; }
        [Required]
        public int location_id { get; set; }
        public int? processing_bench_group_id { get; set; }
        [Required]
        public bool order_finished { get; set; }
        public decimal? duration_hours { get; set; }
        [StringLength(211)]
        public string number_full { get; set; }
        /// <summary>
        /// new_form_link must not be null but may be "", and only strings of at most 8 characters
        /// pass validation.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string new_form_link { get; set; }
        [StringLength(4000)]
        public string order_number_full { get; set; }
        [Required]
        public System.DateTime start_time { get; set; }
        [Required]
        public System.DateTime due_time { get; set; }
        public int? work_status_id { get; set; }
        public string comment { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string orderer_name { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string executor_name { get; set; }
        [StringLength(100)]
        public string invoice_nr { get; set; }
        [StringLength(100)]
        public string waybill_nr { get; set; }
    }
}
