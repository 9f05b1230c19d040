// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// Renders a report to PDF; other formats are not rendered by this stand-in (RenderReport returns false).
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Telerik.Reporting.Processing
{
    /// <summary>Hands the renderer the stream a rendered document (or page) is written to.</summary>
    public delegate Stream CreateStream(string name, string extension, Encoding encoding, string mimeType);

    public class ReportProcessor
    {
        /// <summary>Writes the report, rendered in the given format, to the stream the callback gives.</summary>
        public bool RenderReport(string format, Report report, Hashtable deviceInfo, CreateStream createStreamCallback, out string documentExtension)
        {
            documentExtension = null;
            if (!IsPdf(format)) return false;
            var bytes = RenderPdf(report);
            documentExtension = "pdf";
            var stream = createStreamCallback("report/" + (report.Name ?? "report"), documentExtension, Encoding.UTF8, "application/pdf");
            stream.Write(bytes, 0, bytes.Length);
            return true;
        }

        public static byte[] Render(string format, Report report, Hashtable deviceInfo, out string mimeType, out string extension, out Encoding encoding)
        {
            if (!IsPdf(format))
                throw new NotSupportedException("Rendering to " + format + " is not supported; only PDF is.");
            mimeType = "application/pdf";
            extension = "pdf";
            encoding = Encoding.UTF8;
            return RenderPdf(report);
        }

        private static bool IsPdf(string format) => string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase);

        private static byte[] RenderPdf(Report report) => PdfDocument.Write(Layout.Pages(report), report.Name);
    }
}
