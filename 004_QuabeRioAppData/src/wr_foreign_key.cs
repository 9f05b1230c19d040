/*
 * Links a source column id to a target table id, with virtual wr_column and wr_table references
 * alongside, all as plain properties.
 */
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class wr_foreign_key
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int from_column_id { get; set; }
        [Required]
        public int to_table_id { get; set; }
        public virtual wr_column wr_column { get; set; }
        public virtual wr_table wr_table { get; set; }
    }
}
