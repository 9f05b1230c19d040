/*
 * Lists the distinct purchase heights, widths and grades of products that have no invoice and no
 * incoming processing work, each sorted ascending, and returns them together in one
 * HeightsAndWidths.
 */
using QuabeRio;
using QuabeRio.AppData;
using System.Collections.Generic;
using System.Linq;

namespace telvorio.Classes
{
    public class StockSizesFilter
    {
        #region Properties

        public static HeightsAndWidths ActiveSizes
        {
            get
            {
                // Each read of the property opens its own context and runs three queries, and
                // ToList loads every list before the context is disposed.
                using (var db = new EntitiesB())
                {
                    var q = db.product.Where(m => m.invoice_id == null && m.processing_work_id_in == null);

                    var hw = new HeightsAndWidths();
                    hw.Heights = q.Select(m => m.height_purchase).Distinct().OrderBy(m => m).ToList();
                    hw.Widths = q.Select(m => m.width_purchase).Distinct().OrderBy(m => m).ToList();
                    // Products without a grade are left out, and grades are ordered by name.
                    hw.Grades = q.Where(m => m.grade_id != null).Select(m => new NameIdPair{id = m.grade.id, name = m.grade.name}).Distinct().OrderBy(m => m.name).ToList();

                    return hw;
                }
            }
        }

        #endregion Properties
    }

    public class HeightsAndWidths
    {
        /// <summary>
        /// Grades is not set here, so it stays null until assigned.
        /// </summary>
        public HeightsAndWidths()
        {
            Heights = new List<decimal>();
            Widths = new List<decimal>();
        }

        #region Properties

        public List<decimal> Heights { get; set; }

        public List<decimal> Widths { get; set; }

        public List<NameIdPair> Grades { get; set; }

        #endregion
    }
}
