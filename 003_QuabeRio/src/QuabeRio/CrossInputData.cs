/*
 * Describes a cross-table form: two integer header lists, top and left, and cell content keyed by
 * Matrix x/y coordinates.
 */
using System.Collections.Generic;

namespace QuabeRio
{
    public class CrossInputData : FormModel
    {
        public string name;
        public List<int> top;
        public List<int> left; 
        /// <summary>
        /// Matrix keeps default reference equality, so only the same Matrix instance finds a cell.
        /// </summary>
        public Dictionary<Matrix, AppData.wr_label> content;
        public string id;
    }

    public class Matrix
    {
        public int x;
        public int y;

        public Matrix()
        {
        }

        public Matrix(int x1, int y1)
        {
            x = x1;
            y = y1;
        }
    }
}
