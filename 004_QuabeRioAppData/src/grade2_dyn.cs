/*
 * Grade-shaped row like grade2 that also stores the head's name as text next to head_id and adds
 * an optional dyn_id. Archived is nullable here, and all five quality flags are nullable. It has
 * no navigation properties.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class grade2_dyn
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
        /// <summary>
        /// Text of up to 100 characters stored alongside head_id; nothing in this class keeps the
        /// two consistent.
        /// </summary>
        [StringLength(100)]
        public string head { get; set; }
        public Nullable<int> head_id { get; set; }
        [Required]
        public bool default_value { get; set; }
        public Nullable<bool> primary { get; set; }
        public Nullable<bool> clear { get; set; }
        public Nullable<bool> finger_jointed { get; set; }
        public Nullable<bool> edge_glued { get; set; }
        public Nullable<bool> reject { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        public Nullable<bool> archived { get; set; }
        public Nullable<int> dyn_id { get; set; }
    }
}
