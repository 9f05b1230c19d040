/*
 * Describes a wood entry by species and grade ids, a name that may be empty but not null, an
 * archived flag and an optional intrastat code.
 */
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class wood
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int species_id { get; set; }
        [Required]
        public int grade_id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        [StringLength(100)]
        public string intrastat { get; set; }
        /// <summary>
        /// These virtual references sit beside the id fields, and nothing here keeps the two in
        /// step.
        /// </summary>
        public virtual grade grade { get; set; }
        public virtual species species { get; set; }
    }
}
