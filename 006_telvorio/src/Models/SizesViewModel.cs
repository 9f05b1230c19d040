/*
 * Carries two lists of sizes_stock rows, one general and one for heights.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class SizesViewModel
    {
        public List<sizes_stock> list { get; set; }
        public List<sizes_stock> heights { get; set; }
    }
}
