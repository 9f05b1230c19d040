/*
 * Holds a height and a width as two independently settable decimal properties.
 */
namespace telvorio.Controllers
{
    public class HeightAndWidth
    {
        public decimal height { get; set; }
        public decimal width { get; set; }
    }
}
