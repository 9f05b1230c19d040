/*
 * Named, archivable record tied to one processing_bench through processing_bench_id and a virtual
 * navigation property, with collections of load_move and product rows.
 */
namespace QuabeRio.AppData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class situation
    {
        public situation()
        {
            // The constructor fills both collections with empty HashSets so callers can add items
            // without a null check; assigning null through the public setters undoes that.
            this.load_move = new HashSet<load_move>();
            this.product = new HashSet<product>();
        }
    
        [Required]
        public int id { get; set; }
        [Required]
        public int processing_bench_id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
    
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual processing_bench processing_bench { get; set; }
        public virtual ICollection<product> product { get; set; }
    }
}
