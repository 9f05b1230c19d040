/*
 * Records one change entry for a round_diameter with its creating user and creation time, keeping
 * the integer keys round_diameter_id and wr_creator beside virtual navigation properties for the
 * related objects.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_log_log
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int round_diameter_id { get; set; }
        [Required]
        public int change { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
    
        public virtual round_diameter round_diameter { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
