/*
 * Grid row for a paint group with name, article part, and transparent and archived flags.
 */
namespace telvorio.Models
{
    public class treatment_paint_groupGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string article_part { get; set; }
        public bool transparent { get; set; }
        public bool archived { get; set; }
    }
}
