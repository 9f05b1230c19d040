/*
 * Defines a tag with a name, description, free-text flags, sort order and archive flag, and links
 * it to products through its product_tag collection.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class tag
    {
        public tag()
        {
            // Starting with an empty set means product_tag is never null on a new instance, so
            // links can be added without a null check.
            this.product_tag = new HashSet<product_tag>();
        }
    
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [StringLength(1000)]
        public string description { get; set; }
        [Required]
        public bool free_text { get; set; }
        [Required]
        public bool free_text_required { get; set; }
        public Nullable<int> sort_nr { get; set; }
        [Required]
        public bool archived { get; set; }
    
        public virtual ICollection<product_tag> product_tag { get; set; }
    }
}
