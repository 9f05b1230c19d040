/*
 * Has the stock-by-range fields without cost or volume_exists. cert_id is nullable here, where
 * round_stock_by_range requires it.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_stock_by_range_base
    {
        public Nullable<int> location_id { get; set; }
        [Required]
        public int article_id { get; set; }
        [Required]
        public int round_range_id { get; set; }
        [Required]
        public int round_range_system_id { get; set; }
        [StringLength(100)]
        public string range_group { get; set; }
        /// <summary>
        /// volume, log_count and total may each be null, so sums over these rows need to skip or
        /// replace nulls.
        /// </summary>
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> log_count { get; set; }
        public Nullable<decimal> total { get; set; }
        [Required]
        public int account_id { get; set; }
        /// <summary>
        /// cert_id may be null here but is a non-nullable int in round_stock_by_range. Copying a
        /// row across needs a chosen value for the null case.
        /// </summary>
        public Nullable<int> cert_id { get; set; }
        [Required]
        public bool fsc { get; set; }
        [Required]
        public bool location_archived { get; set; }
        [Required]
        public bool range_archived { get; set; }
        [Required]
        public bool system_archived { get; set; }
        [Required]
        public bool article_archived { get; set; }
    }
}
