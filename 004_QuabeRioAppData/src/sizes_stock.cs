/*
 * Non-entity shape for a stock size entry that can nest width and length sub-lists of its own
 * type, with a start and end position and an optional pack count.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class sizes_stock
    {
        public List<sizes_stock> width_list { get; set; }
        public List<sizes_stock> length_list { get; set; }
        public int position_start { get; set; }
        public int position_end { get; set; }
        [Required]
        public decimal height_purchase { get; set; }
        [Required]
        public decimal width_purchase { get; set; }
        [Required]
        public int length { get; set; }
        public int? packs { get; set; }
        [Required]
        public int stock_id { get; set; }
    }
}
