/*
 * Holds one row per stock_id with an optional stock name and optional pack count, volume, meters
 * and total; only stock_id is non-nullable.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_time_stock
    {
        [Required]
        public int stock_id { get; set; }

        [StringLength(100)]
        public string stock { get; set; }

        public Nullable<int> packs { get; set; }

        public Nullable<decimal> volume { get; set; }

        public Nullable<decimal> meters { get; set; }

        public Nullable<decimal> total { get; set; }
    }
}
