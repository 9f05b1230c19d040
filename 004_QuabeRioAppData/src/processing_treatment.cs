/*
 * Records one product's treatment within a processing work, with optional in and ready times, a
 * price and a three-part kiln floor position; processing_work_id and product_id are required ints,
 * while processing_step_id may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_treatment
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int processing_work_id { get; set; }
        [Required]
        public int product_id { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public System.DateTime? time_in { get; set; }
        public System.DateTime? time_ready { get; set; }
        public decimal? price { get; set; }
        /// <summary>
        /// The x, y and z positions are independent nullable ints, so a position with only some of
        /// them set is still accepted.
        /// </summary>
        public int? kiln_floor_x { get; set; }
        public int? kiln_floor_y { get; set; }
        public int? kiln_floor_z { get; set; }
        public int? processing_step_id { get; set; }
    
        public virtual processing_step processing_step { get; set; }
        public virtual processing_work processing_work { get; set; }
        public virtual product product { get; set; }
    }
}
