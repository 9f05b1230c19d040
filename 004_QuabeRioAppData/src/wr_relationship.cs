/*
 * Describes a relationship between two tables configured for a form, resolving its names through
 * the linked wr_table and wr_column records. wr_table and wr_column1 form the from side, wr_table1
 * and wr_column2 form the to side, and wr_column is the display column. Each name getter throws
 * when its navigation property is not loaded or not set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData.Generation.Classes;

namespace QuabeRio.AppData
{
    public class wr_relationship
    {
        public ProtectionLevel Protection
        {
            get
            {
                return ProtectionLevel.FromString(protection);
            }
        }

        public string FromTable
        {
            get 
            {
                if (wr_table == null)
                    throw new Exception("from_table_id not defined!");
                
                return wr_table.name; 
            }
        }

        public string FromColumn
        {
            get 
            {
                if (wr_column1 == null)
                    throw new Exception("from_column_id not defined!");

                return wr_column1.name; 
            }
        }

        public string ToTable
        {
            get
            {
                if (wr_table1 == null)
                    throw new Exception("to_table_id not defined!");

                return wr_table1.name; 
            }
        }

        public string ToColumn
        {
            get
            {
                if (wr_column2 == null)
                    throw new Exception("to_column_id not defined!");

                return wr_column2.name; 
            }
        }

        public string DisplayColumn
        {
            get
            {
                if (wr_column == null)
                    throw new Exception("display_column_id not defined!");

                return wr_column.name; 
            }
        }

        /// <summary>
        /// Every name getter is called, so ToString throws unless all five navigation properties
        /// are present. A null rel_type is shown as ManyToOne, and a number with no matching enum
        /// member appears as an empty name in the output.
        /// </summary>
        public override string ToString()
        {
            // default to N:1
            RelationshipType rt = RelationshipType.ManyToOne;

            if(this.rel_type.HasValue)
                rt = (RelationshipType)this.rel_type.Value;

            return String.Format("Relationship:[{0},{1},{2},{3},{4},{5},{6},{7}]", 
                               this.FromTable, 
                               this.FromColumn, 
                               Enum.GetName(typeof(RelationshipType),rt),
                               this.ToTable,
                               this.ToColumn,
                               this.display_label,
                               this.DisplayColumn,
                               this.enabled
                            );
        }

        [Required]
        public int id { get; set; }

        [Required]
        public int form_id { get; set; }

        public int? from_table_id { get; set; }

        public int? from_column_id { get; set; }

        public int? to_table_id { get; set; }

        public int? to_column_id { get; set; }

        /// <summary>
        /// Stored as a number and cast to RelationshipType only in ToString.
        /// </summary>
        public int? rel_type { get; set; }

        [StringLength(1000)]
        public string display_label { get; set; }

        public int? display_column_id { get; set; }

        [Required]
        public bool enabled { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string protection { get; set; }

        public string extra_data { get; set; }

        public virtual wr_column wr_column { get; set; }
        public virtual wr_column wr_column1 { get; set; }
        public virtual wr_column wr_column2 { get; set; }
        public virtual wr_form wr_form { get; set; }
        public virtual wr_table wr_table { get; set; }
        public virtual wr_table wr_table1 { get; set; }
    }
}
