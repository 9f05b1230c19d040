using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// There are no comments for product_group in the schema.
    /// </summary>
    public class product_group
    {
        /// <summary>
        /// There are no comments for product_group constructor in the schema.
        /// </summary>
        public product_group()
        {
            // The product collection starts as an empty HashSet, so a new group can have products
            // added without a null check. When Entity Framework loads the entity, it fills this
            // virtual collection or substitutes its own.
            this.product = new HashSet<product>();
        }
    
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [StringLength(100)]
        public string name { get; set; }
        /// <summary>
        /// There are no comments for Isactive in the schema.
        /// </summary>
        [Required]
        public bool isactive { get; set; }
        /// <summary>
        /// There are no comments for Archived in the schema.
        /// </summary>
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// There are no comments for WrCreated in the schema.
        /// </summary>
        [Required]
        public System.DateTime wr_created { get; set; }
        /// <summary>
        /// There are no comments for WrCreator in the schema.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// There are no comments for product in the schema.
        /// </summary>
        public virtual ICollection<product> product { get; set; }
        /// <summary>
        /// There are no comments for wr_user in the schema.
        /// </summary>
        public virtual wr_user wr_user { get; set; }
    }
}
