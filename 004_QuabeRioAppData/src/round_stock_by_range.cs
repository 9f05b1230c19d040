/*
 * Holds one stock total grouped by article, location, account, range, range system, range group,
 * certification flag and cert id. It carries volume, log count, cost and total, plus archive flags
 * for the location, range, system and article.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_stock_by_range
    {
        [Required]
        public int article_id { get; set; }
        public Nullable<int> location_id { get; set; }
        [Required]
        public int account_id { get; set; }
        [Required]
        public int round_range_id { get; set; }
        [Required]
        public int round_range_system_id { get; set; }
        [StringLength(100)]
        public string range_group { get; set; }
        [Required]
        public bool fsc { get; set; }
        [Required]
        public int cert_id { get; set; }
        /// <summary>
        /// volume and log_count are nullable, while volume_exists is a required bool and so is true
        /// or false even when volume is null. Nothing here keeps the two in step.
        /// </summary>
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> log_count { get; set; }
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
        /// <summary>
        /// cost and total are both nullable decimals, so either may be missing independently of
        /// volume.
        /// </summary>
        public Nullable<decimal> cost { get; set; }
        public Nullable<decimal> total { get; set; }
    }
}
