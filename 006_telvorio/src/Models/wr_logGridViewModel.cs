/*
 * Grid row for a log entry with a nullable timestamp and user id, plus IP, URL and message text.
 */
using System;

namespace telvorio.Models
{
    public class wr_logGridViewModel
    {
        public int id { get; set; }
        public Nullable<DateTime> dttm { get; set; }
        public Nullable<int> user_id { get; set; }
        public string ip { get; set; }
        public string url { get; set; }
        public string message { get; set; }
    }
}
