/*
 * Has the same properties as round_range_load_stock, listed in a different order: a load_move and
 * a round_range linked with volume, counter and optional price. The two types stay distinct, so a
 * value of one cannot be passed where the other is expected.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_range_load_trade
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int round_range_id { get; set; }
        [Required]
        public int load_move_id { get; set; }
        [Required]
        public decimal volume { get; set; }
        [Required]
        public int counter { get; set; }
        public Nullable<decimal> price { get; set; }
    
        public virtual load_move load_move { get; set; }
        public virtual round_range round_range { get; set; }
    }
}
