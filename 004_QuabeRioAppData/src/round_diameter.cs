/*
 * Entity row tying a diameter, a volume, a counter and an optional reject id to one load_move,
 * with read-only derived views of the diameter and the volume.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public partial class round_diameter
    {
        /// <summary>
        /// Integer division truncates, e.g. a diameter of 259 gives 25.
        /// </summary>
        public int diameter_cm => diameter / 10;
        /// <summary>
        /// Returns Base.Round3 of volume and leaves the stored volume unchanged.
        /// </summary>
        public decimal volume_r3 => Base.Round3(volume);
        public round_diameter()
        {

            round_log_log = new HashSet<round_log_log>();
        }
        [Required]
        public int id { get; set; }
        [Required]
        public int load_move_id { get; set; }
        [Required]
        public int diameter { get; set; }
        public int? reject_id { get; set; }
        [Required]
        public decimal volume { get; set; }
        [Required]
        public int counter { get; set; }
        public virtual load_move load_move { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual ICollection<round_log_log> round_log_log { get; set; }
    }
}
