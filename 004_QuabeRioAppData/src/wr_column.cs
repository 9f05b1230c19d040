/*
 * Describes one column of a table description: its id, owning table, name, data type text and the
 * required, unique and manual_property flags, plus links to its table and to related field,
 * foreign-key and relationship sets. cstype turns the data_type text into a C# type keyword,
 * nullable unless required, and DecimalType reports whether that text names a floating type. The
 * constructor fills every collection with an empty set, so a new column can be added to without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class wr_column
    {
        /// <summary>
        /// Nullable and without validation attributes, so null is a valid state; nothing in this
        /// class reads it.
        /// </summary>
        public int? MaxLength { get; set; }
        public override string ToString()
        {
            // Example: id 5, data_type "Int32", name "qty" gives "Column:[5, Int32, qty]"; a null
            // data_type or name prints as empty text.
            return string.Format("Column:[{0}, {1}, {2}]", this.id, this.data_type, this.name);
        }

        #region propper implementations

        /// <summary>
        /// Maps data_type to a C# keyword and adds "?" when the column is not required. Example:
        /// "Int32" with required false gives "int?", and with required true gives "int".
        /// </summary>
        public string cstype
        {
            get
            {
                string temp_type;
                switch (data_type)
                {
                    // "DateTime" and "byte" already match the C# spelling, so they pass through
                    // unchanged.
                    case "DateTime": temp_type = data_type; break;
                    case "byte": temp_type = data_type; break;
                    case "short":
                    case "Int16": temp_type = "short"; break;
                    case "Int32": temp_type = "int"; break;
                    case "Int64": temp_type = "long"; break;
                    case "Decimal": temp_type = "decimal"; break;
                    case "Boolean": temp_type = "bool"; break;
                    case "Double": temp_type = "double"; break;
                    // Returns before the required check, so any unmatched text, null included,
                    // yields "string" and never "string?".
                    default: return "string";
                }
                if (required)
                    return temp_type;
                return temp_type + "?";
            }
        }
        public bool DecimalType
        {
            // The comparison is exact and case-sensitive, so "decimal" or "double" in lower case
            // give false.
            get { return data_type == "Decimal" || data_type == "Double"; }
        }

        #endregion

        /// <summary>
        /// Every navigation collection starts empty rather than null.
        /// </summary>
        public wr_column()
        {
            this.wr_field = new HashSet<wr_field>();
            this.wr_foreign_key = new HashSet<wr_foreign_key>();
            this.wr_relationship = new HashSet<wr_relationship>();
            this.wr_relationship1 = new HashSet<wr_relationship>();
            this.wr_relationship2 = new HashSet<wr_relationship>();
        }
    
        [Required]
        public int id { get; set; }
        [Required]
        public int table_id { get; set; }
        /// <summary>
        /// An empty name passes Required here; only null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public bool required { get; set; }
        [Required]
        public bool manual_property { get; set; }
        /// <summary>
        /// Not required, so null is allowed; cstype then reports "string".
        /// </summary>
        [StringLength(100)]
        public string data_type { get; set; }
        [Required]
        public bool unique { get; set; }
    
        public virtual wr_table wr_table { get; set; }
        public virtual ICollection<wr_field> wr_field { get; set; }
        public virtual ICollection<wr_foreign_key> wr_foreign_key { get; set; }
        /// <summary>
        /// Three separate sets of the same element type; each has its own HashSet, so adding to one
        /// does not show in the others.
        /// </summary>
        public virtual ICollection<wr_relationship> wr_relationship { get; set; }
        public virtual ICollection<wr_relationship> wr_relationship1 { get; set; }
        public virtual ICollection<wr_relationship> wr_relationship2 { get; set; }
    }
}
