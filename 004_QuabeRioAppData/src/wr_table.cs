/*
 * Describes a database table known to the generator, with its columns, foreign keys and two
 * relationship collections, plus a navigation property list and a table type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData.Generation.Classes;

namespace QuabeRio.AppData
{
    public class wr_table
    {
        public List<string> NavigationProperties { get; set; }
        public TableType TableType { get; set; }

        /// <summary>
        /// Prints the id and name, for example Table:[3, invoice].
        /// </summary>
        public override string ToString()
        {
            return string.Format("Table:[{0}, {1}]", id, name);
        }

        /// <summary>
        /// All four collections start as empty sets, while NavigationProperties is left null until
        /// assigned.
        /// </summary>
        public wr_table()
        {
            this.wr_column = new HashSet<wr_column>();
            this.wr_foreign_key = new HashSet<wr_foreign_key>();
            this.wr_relationship = new HashSet<wr_relationship>();
            wr_relationship1 = new HashSet<wr_relationship>();
        }

        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required]
        public bool custom_class { get; set; }

        [Required]
        public bool dirty { get; set; }

        public virtual ICollection<wr_column> wr_column { get; set; }
        public virtual ICollection<wr_foreign_key> wr_foreign_key { get; set; }
        public virtual ICollection<wr_relationship> wr_relationship { get; set; }
        public virtual ICollection<wr_relationship> wr_relationship1 { get; set; }
    }
}
