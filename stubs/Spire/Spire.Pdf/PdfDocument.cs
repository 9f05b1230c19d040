// Stand-in for Spire.PDF (not served here): only the members the project calls.
// PDFs are read through PDFsharp; no served package draws PDF pages, so each page becomes a plain
// SVG of the page's size holding the page's text runs, line by line, in content order.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;

namespace Spire.Pdf
{
    public enum FileFormat
    {
        SVG
    }

    public class PdfDocument
    {
        private PdfSharp.Pdf.PdfDocument Document;

        public void LoadFromFile(string fileName)
        {
            Document = PdfReader.Open(fileName, PdfDocumentOpenMode.Import);
        }

        /// <summary>One stream per page.</summary>
        public List<Stream> SaveToStream(FileFormat format)
        {
            var res = new List<Stream>();
            foreach (var page in Document.Pages.Cast<PdfPage>())
            {
                double width = page.Width.Point, height = page.Height.Point, lineHeight = 14;
                var svg = new StringBuilder();
                svg.AppendFormat(CultureInfo.InvariantCulture, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0:0.##}pt\" height=\"{1:0.##}pt\" viewBox=\"0 0 {0:0.##} {1:0.##}\" font-family=\"sans-serif\" font-size=\"10\">\n", width, height);
                svg.AppendFormat(CultureInfo.InvariantCulture, "<rect width=\"{0:0.##}\" height=\"{1:0.##}\" fill=\"white\" stroke=\"#d0d0d0\"/>\n", width, height);
                var y = lineHeight;
                foreach (var line in TextRuns(ContentReader.ReadContent(page)).Where(t => t.Trim().Length > 0))
                {
                    svg.AppendFormat(CultureInfo.InvariantCulture, "<text x=\"20\" y=\"{0:0.##}\">{1}</text>\n", y, SecurityElement.Escape(line));
                    y += lineHeight;
                }
                svg.Append("</svg>\n");
                res.Add(new MemoryStream(Encoding.UTF8.GetBytes(svg.ToString())));
            }
            return res;
        }

        /// <summary>The strings that the text-showing operators (Tj, TJ, ', ") of a content stream show.</summary>
        static IEnumerable<string> TextRuns(CObject content)
        {
            if (content is COperator op)
            {
                if (op.OpCode.Name == "Tj" || op.OpCode.Name == "TJ" || op.OpCode.Name == "'" || op.OpCode.Name == "\"")
                    yield return string.Concat(Strings(op.Operands));
            }
            else if (content is CSequence seq)
                foreach (var item in seq)
                    foreach (var run in TextRuns(item))
                        yield return run;
        }

        static IEnumerable<string> Strings(CObject operand)
        {
            if (operand is CString s) yield return s.Value;
            else if (operand is CSequence seq)
                foreach (var item in seq)
                    foreach (var str in Strings(item))
                        yield return str;
        }
    }
}
