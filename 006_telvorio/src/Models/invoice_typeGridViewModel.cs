/*
 * Lists one invoice type per grid row: name, title, prefix, suffix, description and additional
 * strings, a transaction_type_id, and the archived, default_type and no_vat flags, which read
 * false when unset.
 */
namespace telvorio.Models
{
    public class invoice_typeGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public bool archived { get; set; }
        public int transaction_type_id { get; set; }
        public string invoice_prefix { get; set; }
        public string invoice_suffix { get; set; }
        public bool default_type { get; set; }
        public bool no_vat { get; set; }
        public string description { get; set; }
        public string additional { get; set; }
    }
}
