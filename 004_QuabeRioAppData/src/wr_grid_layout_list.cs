/*
 * Describes a saved grid layout: a name and grid name of up to 100 characters, a creator id and a
 * creator_name capped at 50, is_public and main flags, and column_string with no length limit.
 */
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class wr_grid_layout_list
    {
        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public int creator_id { get; set; }
        [Required]
        public bool is_public { get; set; }
        [StringLength(100)]
        public string gridname { get; set; }
        [Required]
        public bool main { get; set; }
        public string column_string { get; set; }
        [StringLength(50)]
        public string creator_name { get; set; }
    }
}
