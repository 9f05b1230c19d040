/*
 * Grid row for a printer with its address, network user and password fields, label file name, and
 * flags for accepting documents, forced landscape and archiving.
 */
namespace telvorio.Models
{
    public class wr_printerGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string net_user { get; set; }
        public string net_passwd { get; set; }
        public string comment { get; set; }
        public string label_filename { get; set; }
        public bool accept_documents { get; set; }
        public bool force_landscape { get; set; }
        public bool archived { get; set; }
    }
}
