/*
 * Merges several DataTables into one table, kept in the field combined, whose key column is "d"
 * and whose value columns are "v1", "v2" and so on. Each call to Add renames the given table's
 * columns in place. The first call copies the table. Later calls either join its rows onto
 * existing rows with the same "d" value or append them under a new value column.
 */
using System.Data;
using System.Web;
using System.Web.Hosting;
using QuabeRio;

namespace QuabeRio
{
    public class CombinedDataSource
    {
        private DataTable combined = null;

        private void Add(DataTable single, int j, string xfield, string yfield, bool argument_equal)
        {
            // Renames the caller's own table, so its column names stay changed after the call. The
            // ImportRow calls below depend on these names matching combined.
            single.Columns[xfield].ColumnName = "d";            

            if (combined == null)
            {
                combined = single.Copy();
                combined.TableName = "TableCombined";
                combined.Columns[yfield].ColumnName = "v1";
            }
            else if (argument_equal)
            {
                string vfield = "v" + (j + 1).ToString();

                single.Columns[yfield].ColumnName = vfield;
                DataColumn dcNew = combined.Columns.Add(vfield, typeof(System.Double));
                foreach (DataRow drAdd in single.Rows)
                {
                    bool found = false;
                    for (int i = 0; i < combined.Rows.Count; i++)
                    {
                        // Rows match on the text form of "d". For example, with j = 1 a matched
                        // value goes into "v2" on the existing row. Unmatched rows are imported as
                        // new rows whose earlier v columns stay empty.
                        if (drAdd["d"].ToString().Equals(combined.Rows[i]["d"].ToString()))
                        {                            
                            combined.Rows[i][vfield] = drAdd[vfield];
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        combined.ImportRow(drAdd);
                    }
                }
            }
            else
            {
                // Rows are appended, not joined. The column is named "v" only so that ImportRow
                // copies values into it by name, and it is then renamed to "v" + (j + 1). A
                // leftover "v" column in combined would make Columns.Add throw.
                single.Columns[yfield].ColumnName = "v";
                DataColumn dcNew = combined.Columns.Add("v", typeof(System.Double));
                foreach (DataRow drAdd in single.Rows)
                    combined.ImportRow(drAdd);

                dcNew.ColumnName = "v" + (j + 1).ToString();
            }
        }

        public CombinedDataSource()
        {
        }
    }
}
