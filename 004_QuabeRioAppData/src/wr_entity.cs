/*
 * Holds a named entity record with code name, description, comment and archived flag, plus two
 * link collections that the constructor starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class wr_entity : IhaveId
    {
        public wr_entity()
        {
            this.wr_entity_link = new HashSet<wr_entity_link>();
            this.wr_entity_link1 = new HashSet<wr_entity_link>();
        }

        [Required]
        public int id { get; set; }
        /// <summary>
        /// Empty text passes Required here and only null fails; StringLength caps the value at 100
        /// characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string code_name { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        [Required]
        public bool archived { get; set; }
    
        public virtual ICollection<wr_entity_link> wr_entity_link { get; set; }
        public virtual ICollection<wr_entity_link> wr_entity_link1 { get; set; }
    }
}
