/*
 * Grid row for a wood entry with required species and grade ids, name, intrastat code and archived
 * flag.
 */
namespace telvorio.Models
{
    public class woodGridViewModel
    {
        public int id { get; set; }
        public int species_id { get; set; }
        public int grade_id { get; set; }
        public string name { get; set; }
        public bool archived { get; set; }
        public string intrastat { get; set; }
    }
}
