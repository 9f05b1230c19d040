/*
 * Grade-shaped row with an optional head_id, in which the five quality flags are nullable, unlike
 * in grade where they are required. Default value, archived and the modify and create stamps are
 * required. It has no navigation properties or computed members.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class grade2
    {
        [Required]
        public int id { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string name { get; set; }
        [StringLength(10)]
        public string short_name { get; set; }
        public string comment { get; set; }
        public Nullable<decimal> fixed_price { get; set; }
        [StringLength(10)]
        public string article_part { get; set; }
        public Nullable<int> head_id { get; set; }
        [Required]
        public bool default_value { get; set; }
        public Nullable<bool> primary { get; set; }
        public Nullable<bool> clear { get; set; }
        public Nullable<bool> finger_jointed { get; set; }
        public Nullable<bool> edge_glued { get; set; }
        public Nullable<bool> reject { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public bool archived { get; set; }
    }
}
