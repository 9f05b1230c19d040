/*
 * Records one change against a load_move, with an optional price difference, a free-text
 * description and reason, and the creator and creation time.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_range_changes
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int load_move_id { get; set; }
        /// <summary>
        /// price_diff may be null, which is distinct from a difference of zero. description and
        /// reason have no length limit.
        /// </summary>
        public Nullable<decimal> price_diff { get; set; }
        public string description { get; set; }
        public string reason { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
    
        public virtual load_move load_move { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
