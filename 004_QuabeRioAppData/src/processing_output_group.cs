/*
 * Defines the processing output group record, which holds numbering (prefix, first, last) and a
 * partition for a set of outputs. processing_partition reads its value through the wr_enum_value
 * link.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class processing_output_group
    {
        /// <summary>
        /// A plain list, separate from the processing_output collection. The constructor does not
        /// set it, so it starts null.
        /// </summary>
        public List<processing_output> outputs { get; set; }
        /// <summary>
        /// Throws if the wr_enum_value link is not loaded.
        /// </summary>
        public QuabeRioEnumValueAttribute processing_partition { get { return this.wr_enum_value.decore; } }
        public processing_output_group()
        {
            this.processing_output = new HashSet<processing_output>();
        }
    
        [Required]
        public int id { get; set; }
        [StringLength(10)]
        public string number_prefix { get; set; }
        public Nullable<int> number_first { get; set; }
        public Nullable<int> number_last { get; set; }
        [Required]
        public int processing_work_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<int> processing_partition_id { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
    
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual processing_work processing_work { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
