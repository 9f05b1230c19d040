/*
 * Short named group, at most 10 characters, that species join through species_base_r link rows;
 * the constructor starts that collection as an empty HashSet.
 */
namespace QuabeRio.AppData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class species_base
    {
        public species_base()
        {
            this.species_base_r = new HashSet<species_base_r>();
        }
    
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(10)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
    
        public virtual ICollection<species_base_r> species_base_r { get; set; }
    }
}
