/*
 * One row of the translation grid: page, key, label and special entries as id/name pairs, plus a
 * language id and a user custom flag.
 */
namespace QuabeRio
{
    public class wr_translate_listGridViewModel
    {
        public int? page_id { get; set; }
        public string page_name { get; set; }
        public int key_id { get; set; }
        public string key_name { get; set; }
        public int? label_id { get; set; }
        public string label_name { get; set; }
        public int lang_id { get; set; }
        public int? special_id { get; set; }
        public string special_name { get; set; }
        public bool user_custom { get; set; }
    }
}
