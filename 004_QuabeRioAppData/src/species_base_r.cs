/*
 * Link row joining one species to one species_base by their required ids, with virtual navigation
 * properties to both.
 */
namespace QuabeRio.AppData
{
    using System.ComponentModel.DataAnnotations;
    
    public partial class species_base_r
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int species_id { get; set; }
        [Required]
        public int species_base_id { get; set; }
    
        public virtual species species { get; set; }
        public virtual species_base species_base { get; set; }
    }
}
