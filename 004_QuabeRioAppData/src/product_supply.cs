/*
 * Describes a supply entry with an id, a name that may be empty but not null, an archived flag,
 * and the products linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public partial class product_supply
    {
        public product_supply()
        {
            // Starting with an empty set keeps product non-null on a new instance.
            this.product = new HashSet<product>();
        }

        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(50)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }

        public virtual ICollection<product> product { get; set; }
    }
}
