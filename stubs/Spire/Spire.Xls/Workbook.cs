// Stand-in for Spire.XLS (not served here): only the members the project calls.
// Workbooks (.xls and .xlsx) are read through NPOI; a sheet range is drawn as a plain SVG table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using NPOI.SS.UserModel;
using Spire.Xls.Core.Spreadsheet;

namespace Spire.Xls
{
    public class Workbook
    {
        private IWorkbook Book;

        /// <summary>The culture numbers and dates are read in (the current culture: NPOI keeps none per workbook).</summary>
        public CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;

        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        public void LoadFromStream(Stream stream)
        {
            Book = WorkbookFactory.Create(stream);
            Worksheets.Clear();
            for (var i = 0; i < Book.NumberOfSheets; i++) Worksheets.Add(new Worksheet(Book.GetSheetAt(i), CultureInfo));
        }

        public void LoadFromFile(string fileName)
        {
            using (var stream = File.OpenRead(fileName)) LoadFromStream(stream);
        }
    }

    /// <summary>A range by its last row and column (1-based).</summary>
    public class CellRange
    {
        public int LastRow { get; set; }
        public int LastColumn { get; set; }
    }

    public class Worksheet : XlsWorksheet
    {
        internal Worksheet(ISheet sheet, CultureInfo culture) : base(sheet, culture) { }

        /// <summary>The used range: up to the last row and column that hold a cell.</summary>
        public CellRange MaxDisplayRange => new CellRange
        {
            LastRow = Sheet.LastRowNum + 1,
            LastColumn = Enumerable.Range(Sheet.FirstRowNum, Sheet.LastRowNum - Sheet.FirstRowNum + 1)
                .Select(r => (int)(Sheet.GetRow(r)?.LastCellNum ?? 0)).DefaultIfEmpty(0).Max()
        };

        /// <summary>Column width in characters; columns are 1-based.</summary>
        public double GetColumnWidth(int column) => Sheet.GetColumnWidth(column - 1) / 256.0;

        public void SetColumnWidth(int column, double width) => Sheet.SetColumnWidth(column - 1, (int)Math.Round(width * 256));

        /// <summary>Draws the cells of a range (1-based, inclusive) as an SVG table of their shown values.</summary>
        public void ToSVGStream(Stream stream, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            const double charPx = 7, pointPx = 96.0 / 72;
            var widths = Enumerable.Range(firstColumn, lastColumn - firstColumn + 1).Select(c => GetColumnWidth(c) * charPx + 5).ToList();
            var heights = Enumerable.Range(firstRow, lastRow - firstRow + 1)
                .Select(r => (Sheet.GetRow(r - 1)?.HeightInPoints ?? Sheet.DefaultRowHeightInPoints) * pointPx).ToList();
            var svg = new StringBuilder();
            svg.AppendFormat(CultureInfo.InvariantCulture, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0:0.##}\" height=\"{1:0.##}\" font-family=\"sans-serif\" font-size=\"11pt\">\n", widths.Sum(), heights.Sum());
            double y = 0;
            for (var r = 0; r < heights.Count; r++)
            {
                double x = 0;
                for (var c = 0; c < widths.Count; c++)
                {
                    var text = Text(Sheet.GetRow(firstRow - 1 + r)?.GetCell(firstColumn - 1 + c));
                    svg.AppendFormat(CultureInfo.InvariantCulture, "<rect x=\"{0:0.##}\" y=\"{1:0.##}\" width=\"{2:0.##}\" height=\"{3:0.##}\" fill=\"none\" stroke=\"#d0d0d0\"/>", x, y, widths[c], heights[r]);
                    if (text.Length > 0)
                        svg.AppendFormat(CultureInfo.InvariantCulture, "<text x=\"{0:0.##}\" y=\"{1:0.##}\">{2}</text>", x + 2, y + heights[r] - 4, SecurityElement.Escape(text));
                    x += widths[c];
                }
                svg.Append('\n');
                y += heights[r];
            }
            svg.Append("</svg>\n");
            var bytes = Encoding.UTF8.GetBytes(svg.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace Spire.Xls.Core.Spreadsheet
{
    public class XlsWorksheet
    {
        protected readonly ISheet Sheet;
        private readonly DataFormatter Formatter;
        private readonly IFormulaEvaluator Evaluator;

        protected XlsWorksheet(ISheet sheet, CultureInfo culture)
        {
            Sheet = sheet;
            Formatter = new DataFormatter(culture);
            Evaluator = sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
        }

        /// <summary>The shown value of a cell (formulas evaluated), empty for none.</summary>
        protected string Text(ICell cell) => cell == null ? "" : Formatter.FormatCellValue(cell, Evaluator);

        /// <summary>The used range as a table: the first row gives the column names, the rest the rows (shown values).</summary>
        public DataTable ExportDataTable()
        {
            var table = new DataTable(Sheet.SheetName);
            var header = Sheet.GetRow(Sheet.FirstRowNum);
            if (header == null) return table;
            var columns = (int)header.LastCellNum;
            for (var c = 0; c < columns; c++)
            {
                var name = Text(header.GetCell(c));
                if (name.Length == 0 || table.Columns.Contains(name)) name = "Column" + (c + 1);
                table.Columns.Add(name, typeof(string));
            }
            for (var r = Sheet.FirstRowNum + 1; r <= Sheet.LastRowNum; r++)
            {
                var row = Sheet.GetRow(r);
                if (row == null) continue;
                table.Rows.Add(Enumerable.Range(0, columns).Select(c => (object)Text(row.GetCell(c))).ToArray());
            }
            return table;
        }
    }
}
