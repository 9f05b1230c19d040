/*
 * Groups seasoning, surface, impregnation and shape for a wood treatment, plus free-text Other and
 * Notes. The constructor creates all four sub-objects, so a new Treatment, and thus a new Wood,
 * never holds null there, though Impregnation.Chemical still starts null.
 */
using System;

namespace Woodpecker.PROW
{
    public class Treatment
    {
        public string Name { get; set; }
        public Seasoning Seasoning { get; set; }
        public Surface Surface { get; set; }
        public Impregnation Impregnation { get; set; }
        public Shape Shape { get; set; }
        public string Other { get; set; }
        public string Notes { get; set; }
        public int Id { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }

        public Treatment()
        {
            Seasoning = new Seasoning();
            Surface = new Surface();
            Impregnation = new Impregnation();
            Shape = new Shape();
        }
    }
}
