/*
 * Has the same properties as round_stock_by_range except that round_range_id and
 * round_range_system_id are nullable, so a row may carry totals by certificate without naming a
 * range.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_stock_by_range_cert
    {
        [Required]
        public int article_id { get; set; }
        public Nullable<int> location_id { get; set; }
        [Required]
        public int account_id { get; set; }
        /// <summary>
        /// A null range id is distinct from 0, and reading .Value without checking HasValue throws
        /// InvalidOperationException when it is null.
        /// </summary>
        public Nullable<int> round_range_id { get; set; }
        public Nullable<int> round_range_system_id { get; set; }
        [StringLength(100)]
        public string range_group { get; set; }
        [Required]
        public bool fsc { get; set; }
        [Required]
        public int cert_id { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> log_count { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> cost { get; set; }
        /// <summary>
        /// volume_exists is a required bool next to the nullable volume, so the two can disagree.
        /// Nothing in this type checks them against each other.
        /// </summary>
        [Required]
        public bool volume_exists { get; set; }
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
