/*
 * View model for emailing a report: a mail record, attachments, a back link, a status and two
 * report image URLs. Each URL returns the value set on it, or, when that is empty, one built from
 * Key or Key2 together with Id.
 */
using System.Collections.Generic;

namespace QuabeRio
{
    public class SendReportView : FormModel
    {
        string _report_url = "";
        string _report_url2 = "";

        public SendReportView()
        {
            Mail = new AppData.wr_email(); 
        }
        public AppData.wr_email Mail { get; set; }
        public string Key { get; set; }
        public string Key2 { get; set; }
        public int Id { get; set; }
        public string Status { get; set; }
        public bool StatusOK { get; set; }
        /// <summary>
        /// Built on every read, so Key and Id must be set before the URL is read.
        /// </summary>
        public string ReportUrl { get { if (string.IsNullOrEmpty(_report_url)) return MakeUrl(Key); else return _report_url; } set { _report_url = value; } }
        public string ReportUrl2 { get { if (string.IsNullOrEmpty(_report_url2)) return MakeUrl(Key2); else return _report_url2; } set { _report_url2 = value; } }
        public List<AppData.wr_file> Attachments { get; set; } = new List<AppData.wr_file>();
        public string BackUrl { get; set; }
        public int FileID { get; set; }

        /// <summary>
        /// Key "abc" and Id 5 give Global.Path +
        /// "Base/SendReportFile?key=abc&amp;id=5&amp;format=PNG"; the key is inserted as given.
        /// </summary>
        string MakeUrl(string key) => Global.Path + "Base/SendReportFile?key=" + key + "&id=" + Id + "&format=PNG";
    }
}
