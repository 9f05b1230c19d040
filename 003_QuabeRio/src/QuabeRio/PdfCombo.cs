using Telerik.Reporting;

namespace QuabeRio
{
    /// <summary>
    /// Pairs a Telerik report with a file name, held in two settable properties.
    /// </summary>
    public class PdfCombo
    {
        public PdfCombo(Report pdf, string filename)
        {
            Pdf = pdf;
            FileName = filename;
        }

        public Report Pdf { get; set; }
        public string FileName { get; set; }
    }
}
