/*
 * Names a group of processing works with an archived flag and a required int number; the
 * constructor starts the processing_work collection as an empty HashSet so works can be added to
 * it right away.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_work_group
    {
        public processing_work_group()
        {
            this.processing_work = new HashSet<processing_work>();
        }
    
        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public int number { get; set; }
    
        public virtual ICollection<processing_work> processing_work { get; set; }
    }
}
