/*
 * Carries every field of round_range_changes plus columns of the related load, such as waybill,
 * article, accounts, dates and full number, as one flat row without navigation properties.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_range_changes_list
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int load_move_id { get; set; }
        public Nullable<decimal> price_diff { get; set; }
        public string description { get; set; }
        public string reason { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// purchase_waybill_id, the account ids, measured_time and sentdate are nullable, so check
        /// HasValue before use. article_id is a plain int and reads 0 when unset.
        /// </summary>
        public Nullable<int> purchase_waybill_id { get; set; }
        [Required]
        public int article_id { get; set; }
        public Nullable<System.DateTime> measured_time { get; set; }
        public Nullable<int> account_id_from { get; set; }
        public Nullable<int> account_id_to { get; set; }
        public Nullable<System.DateTime> sentdate { get; set; }
        [StringLength(4000)]
        public string number_full { get; set; }
    }
}
