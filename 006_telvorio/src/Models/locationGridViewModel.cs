/*
 * Gives one location per grid row: its name, an account_id, tag and beacon text, and the
 * import_default, roundwood_by_spec and archived flags, which read false when unset.
 */
namespace telvorio.Models
{
    public class locationGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public int account_id { get; set; }
        public bool import_default { get; set; }
        public bool roundwood_by_spec { get; set; }
        public string tag { get; set; }
        public string beacon { get; set; }
        public bool archived { get; set; }
    }
}
