/*
 * Has the same properties, attributes and order as round_stock_by_range_cert: stock totals per
 * article, location, account and cert, with nullable range ids.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_stock_by_range_group
    {
        [Required]
        public int article_id { get; set; }
        public Nullable<int> location_id { get; set; }
        [Required]
        public int account_id { get; set; }
        public Nullable<int> round_range_id { get; set; }
        public Nullable<int> round_range_system_id { get; set; }
        /// <summary>
        /// range_group is optional and capped at 100 characters. Because both range ids above are
        /// nullable, a row can name a group while leaving both ids null.
        /// </summary>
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
        /// volume_exists is a required bool, while volume, log_count, total and cost are all
        /// nullable. A row can therefore report the flag with no amounts.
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
