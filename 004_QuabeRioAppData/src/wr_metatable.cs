/*
 * Holds a table name and schema and renders them as schema.name, so schema dbo and name orders
 * give dbo.orders; ToString returns the same text.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class wr_metatable
    {
        [Required(AllowEmptyStrings = true)]
        [StringLength(128)]
        public string name { get; set; }


        [StringLength(128)]
        public string tableSchema { get; set; }

        public string TableName
        {
            get
            {
                return string.Format("{1}.{0}", this.name, this.tableSchema);
            }
        }

        public override string ToString()
        {
            return this.TableName;
        }
    }
}
