/*
 * Has the same properties as round_stock_by_range in a different order, with round_range_id,
 * round_range_system_id and cert_id as non-nullable ints.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_stock_by_range_current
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
        public Nullable<decimal> volume { get; set; }
        /// <summary>
        /// volume_exists sits beside the nullable volume. As a plain bool it has a value even when
        /// volume is null.
        /// </summary>
        [Required]
        public bool volume_exists { get; set; }
        public Nullable<int> log_count { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> cost { get; set; }
        [Required]
        public int account_id { get; set; }
        [Required]
        public bool fsc { get; set; }
        [Required]
        public int cert_id { get; set; }
        /// <summary>
        /// The four archive flags are separate required bools, so a reader can exclude rows by
        /// location, range, system or article archive state. No property combines them.
        /// </summary>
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
