/*
 * Turns Telerik report definitions into bytes and sends them to an HTTP response or a file.
 * GetTelerikReport loads a template from XML, taking a custom template path before the default
 * one. It sets culture, data source and parameters, and replaces short literal text box values
 * with labels in the given language. Export first swaps unusable picture values for a blank image
 * and then renders. The format-aware Export places a MemoryStream in the current HttpContext items
 * so the CreateStream callback can hand it to the renderer, which ties that overload to a live
 * HTTP request. Http and Save build on Export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.Reporting.XmlSerialization;
using System.Collections.Concurrent;
using QuabeRio.AppData;
using System.Configuration;
using Newtonsoft.Json;

namespace QuabeRio
{
	public static class Pdf
    {
        /// <summary>
        /// The replacement value UpdatePictureValueR gives any picture box whose content it judges
        /// empty or missing.
        /// </summary>
        public const string BlankImage = "print\\images\\blank.png";
        /// <summary>
        /// Key under which Export stores the render buffer in HttpContext.Current.Items for
        /// CreateStream to find.
        /// </summary>
        private const string _buffer_key = "wr_report_creation_buffer";

        /// <summary>
        /// Always renders PDF with subset font embedding through the static Render call, discarding
        /// the mime type, extension and encoding outputs; unlike the other overload it does not
        /// touch HttpContext.
        /// </summary>
        public static byte[] Export(Report reportToExport)
        {
            CheckImages(reportToExport);
            string mimeType = string.Empty;
            string extension = string.Empty;
            Encoding encoding = Encoding.Default;
            Hashtable deviceInfo = new Hashtable();
            deviceInfo["FontEmbedding"] = "Subset";

            return ReportProcessor.Render("PDF", reportToExport, deviceInfo, out mimeType, out extension, out encoding);
        }

        public static byte[] Export(Report reportToExport, string format)
        {
            CheckImages(reportToExport);

            ReportProcessor reportProcessor = new ReportProcessor();
            Hashtable deviceInfo = new Hashtable();
            deviceInfo["OutputFormat"] = format;
            deviceInfo["format"] = format;

            string renderAs;

            // Formats are compared case-insensitively through ToUpper, but renderAs keeps the
            // caller's casing. Any format other than PDF or XLSX, for example "png", is rendered
            // as IMAGE at 150 dpi, with the requested format passed on through OutputFormat.
            if (format.ToUpper() == "PDF")
            {
                renderAs = format;
                deviceInfo["FontEmbedding"] = "Subset";
            }
            else if (format.ToUpper() == "XLSX")
            {
                renderAs = format;
            }
            else
            {
                renderAs = "IMAGE";
                deviceInfo["DpiX"] = 150;
                deviceInfo["DpiY"] = 150;
            }

            string extension;
            MemoryStream stream = new MemoryStream();

            // Must be stored before RenderReport runs, because CreateStream reads it back by this
            // key; a second Export in the same request replaces it.
            HttpContext.Current.Items[_buffer_key] = stream;

            bool success = reportProcessor.RenderReport(renderAs, reportToExport, deviceInfo, CreateStream, out extension);
            // ToArray copies the buffer contents, so the returned array stays valid after the
            // stream is closed and disposed below.
            var result = stream.ToArray();
            stream.Close();
            stream.Dispose();
            stream = null;

            return result;
        }

        /// <summary>
        /// Stream callback for RenderReport. Only a stream named "page1", or one whose name starts
        /// with "report/", receives the shared buffer; every other requested stream gets
        /// Stream.Null, so whatever is written to it is discarded.
        /// </summary>
        public static Stream CreateStream(string name, string extension, Encoding encoding, string mimeType)
        {
            if (name == "page1" || name.StartsWith("report/"))
            {
                return HttpContext.Current.Items[_buffer_key] as Stream;
            }
            else
            {
                return Stream.Null;
            }
        }

        /// <summary>
        /// Renders with the format-aware Export and writes the bytes inline; with the default "pdf"
        /// the content type is application/pdf and the file name is reportName.pdf.
        /// </summary>
        public static void Http(string reportName, Report reportToExport, string format = "pdf")
        {
            var reportBytes = Export(reportToExport, format);
            HttpBinary(reportName, reportBytes, format);
        }

        /// <summary>
        /// Content type and file extension both come straight from format, so "xlsx" gives
        /// application/xlsx and reportName.xlsx. The response is cleared first, marked private and
        /// already expired, and set unbuffered so bytes are sent as they are written.
        /// </summary>
        public static void HttpBinary(string reportName, byte[] reportBytes, string format = "pdf")
        {
            var contentType = "application/" + format;
            var fileName = reportName + "." + format;
            var response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = contentType;
            response.Cache.SetCacheability(HttpCacheability.Private);
            response.Expires = -1;
            response.Buffer = false;
            response.AddHeader("Content-Disposition",
               string.Format("{0};FileName=\"{1}\"", "inline", fileName));
            response.OutputStream.Write(reportBytes, 0, reportBytes.Length);
        }

        /// <summary>
        /// Always produces PDF through the Export overload that needs no HttpContext, then passes
        /// the bytes to FileHandler.SaveBinary.
        /// </summary>
        public static void Save(string fileName, Report reportToExport)
        {
            var reportBytes = Export(reportToExport);

            FileHandler.SaveBinary(fileName, reportBytes);
        }

        /// <summary>
        /// Every query string key that matches a report parameter name sets that parameter to a
        /// boolean: true only when the value is exactly "1", false for any other value, including
        /// an empty one.
        /// </summary>
        public static void WrapParameters(Report rep)
        {
            var q = HttpContext.Current.Request.QueryString;
            foreach (String k in q)
            {
                if (rep.ReportParameters.Contains(k))
                {
                    rep.ReportParameters[k].Value = Convert.ToBoolean(q[k] == "1" ? "true" : "false");
                }
            }
        }

        /// <summary>
        /// Both overloads build a standalone parameter that allows blank and null values and is
        /// visible; its report type follows the C# type of the overload used.
        /// </summary>
        public static ReportParameter GetReportParameter(string parameter_name, string parameter_value)
        {
            ReportParameter p = new ReportParameter();
            p.Name = parameter_name;
            p.Value = parameter_value;
            p.Type = ReportParameterType.String;
            SetParameterProps(p);
            return p;
        }

        public static ReportParameter GetReportParameter(string parameter_name, bool parameter_value)
        {
            ReportParameter p = new ReportParameter();
            p.Name = parameter_name;
            p.Value = parameter_value;
            p.Type = ReportParameterType.Boolean;
            SetParameterProps(p);
            return p;
        }

        private static void SetParameterProps(ReportParameter p)
        {
            p.AllowBlank = true;
            p.AllowNull = true;
            p.Visible = true;
        }

        /// <summary>
        /// Loads the sub-report template once, with no parameters, and assigns that single
        /// InstanceReportSource to every SubReport found recursively within the report's sections,
        /// so all of them render the same data.
        /// </summary>
        public static void SetSubReport(Report report, string sub_report_template_name, List<object> sub_report_data_source, wr_language lang)
        {
            InstanceReportSource irs = new InstanceReportSource();
            irs.ReportDocument = GetTelerikReport(sub_report_template_name, sub_report_data_source, null, lang);

            foreach (ReportSection section in report.Items.Find(typeof(ReportSection)))
            {
                foreach (SubReport subReport in section.Items.Find(typeof(SubReport), true))
                {
                    subReport.ReportSource = irs;
                }
            }
        }

        /// <summary>
        /// Throws if lang is null; lang.locale sets the report culture and lang.id selects the
        /// label language.
        /// </summary>
        public static Report GetTelerikReport(string report_file_name, object data_source, List<ReportParameter> parameters, wr_language lang)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;

            if (lang == null)
                throw new Exception("QuabeRio: Report needs the language parameter to be set.");

            Report report;
            var culture = new System.Globalization.CultureInfo(lang.locale);
            string filepath = "";

            // A file in the custom templates path overrides the default template of the same name.
            // Paths are joined by plain concatenation, so each base path must end with a
            // separator.
            if (File.Exists(Global.CustomPdfTemplatesPath + report_file_name))
                filepath = Global.CustomPdfTemplatesPath + report_file_name;
            else
                filepath = Global.PdfTemplatesPath + report_file_name;


            using (XmlReader xmlReader = XmlReader.Create(filepath, settings))
            {
                ReportXmlSerializer xmlSerializer = new ReportXmlSerializer();
                report = (Report)xmlSerializer.Deserialize(xmlReader);

                report.Culture = culture;
                report.DataSource = data_source;

                if (parameters != null)
                {
                    foreach (ReportParameter p in parameters)
                    {
                        report.ReportParameters.Add(p);
                    }
                }

                UpdateLanguageValues(report, lang.id);
            }
            // An optional app setting overrides the report-wide font name; a missing or empty
            // setting keeps the template's font.
            var font_name = System.Configuration.ConfigurationManager.AppSettings["wr_pdf_font_name"];
            if (!string.IsNullOrEmpty(font_name))
            {
                report.Style.Font.Name = font_name;
            }

            return report;
        }

        /// <summary>
        /// Visits top-level items and each group's header and footer items, the same traversal
        /// CheckImages uses.
        /// </summary>
        private static void UpdateLanguageValues(Report report, int lang_id)
        {
            foreach (ReportItemBase item in report.Items)
            {
                UpdateLanguageValuesR(item, lang_id);
            }

            foreach (Group group in report.Groups)
            {
                foreach (ReportItemBase item in group.GroupHeader.Items)
                {
                    UpdateLanguageValuesR(item, lang_id);
                }
                foreach (ReportItemBase item in group.GroupFooter.Items)
                {
                    UpdateLanguageValuesR(item, lang_id);
                }
            }
        }

        private static void CheckImages(Report report)
        {
            foreach (ReportItemBase item in report.Items)
            {
                UpdatePictureValueR(item);
            }

            foreach (Group group in report.Groups)
            {
                foreach (ReportItemBase item in group.GroupHeader.Items)
                {
                    UpdatePictureValueR(item);
                }
                foreach (ReportItemBase item in group.GroupFooter.Items)
                {
                    UpdatePictureValueR(item);
                }
            }
        }

        /// <summary>
        /// Recurses through containers and rewrites only leaf text boxes. A value of at most 100
        /// characters that does not start with "=" (an expression) is treated as a label key and
        /// replaced by Global.Label for the language; longer text and expressions stay as they are.
        /// </summary>
        private static void UpdateLanguageValuesR(ReportItemBase item, int languageId)
        {
            if (item.Items != null && item.Items.Any())
            {
                foreach (ReportItemBase i in item.Items)
                {
                    UpdateLanguageValuesR(i, languageId);
                }
            }
            else
            {
                var tb = item as TextBox;

                if (tb != null && tb.Value.Length <= 100 && !tb.Value.StartsWith("="))
                    tb.Value = Global.Label(tb.Value, languageId);
            }
        }

        /// <summary>
        /// Null values and empty strings count as empty, and any value that is not a string is kept
        /// as an image. A string of the form "=parameters.Name" is looked up as a report parameter
        /// and its value tested as a file path; a missing parameter or missing file also counts as
        /// empty. Any other string is kept without a file check.
        /// </summary>
        private static void UpdatePictureValueR(ReportItemBase item)
        {
            if (item.Items != null && item.Items.Any())
            {
                foreach (ReportItemBase i in item.Items)
                {
                    UpdatePictureValueR(i);
                }
            }
            else
            {
                var pb = item as PictureBox;

                if (pb != null)
                {
                    var empty_value = false;
                    var val = "";

                    if (pb.Value == null)
                    {
                        empty_value = true;
                    }
                    else if (pb.Value is string)
                    {
                        val = pb.Value.ToString();
                        if (string.IsNullOrEmpty(val))
                            empty_value = true;
                    }
                    else
                    {
                        //note: not string and not null, we'll assume an image is in here
                        empty_value = false;
                    }

                    if (!empty_value)
                    {
                        if (val.StartsWith("=parameters."))
                        {
                            // For example, "=parameters.Logo" looks up the parameter named Logo.
                            var param = item.Report.ReportParameters[val.Replace("=parameters.", "")];
                            if (param == null)
                            {
                                empty_value = true;
                            }
                            else
                            {
                                var par_val = ((string)param.Value);
                                if (!File.Exists(par_val))
                                    empty_value = true;
                            }
                        }
                    }

                    if (empty_value)
                        pb.Value = BlankImage;
                }
            }
        }
    }
}
