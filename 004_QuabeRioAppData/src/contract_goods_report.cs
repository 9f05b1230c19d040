/*
 * Represents one row of a contract goods report: sizes, lengths, lookup names, and for meters and
 * each of the three volumes a total with shipped, balance and stock figures, all as plain
 * auto-properties. No member computes anything, so nothing here keeps the shipped, balance and
 * stock figures consistent with the totals. The annotations only matter when validation is run
 * over an instance.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_goods_report
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_id { get; set; }
        [StringLength(4000)]
        public string contract { get; set; }
        [Required]
        public int row_number { get; set; }
        public decimal? height { get; set; }
        public decimal? width { get; set; }
        public decimal? height2 { get; set; }
        public decimal? width2 { get; set; }
        public decimal? height3 { get; set; }
        public decimal? width3 { get; set; }
        public int? length_min { get; set; }
        public int? length { get; set; }
        public int? article_group_id { get; set; }
        [StringLength(100)]
        public string article_group { get; set; }
        [StringLength(100)]
        public string treatment { get; set; }
        [StringLength(100)]
        public string cert { get; set; }
        /// <summary>
        /// invoices is int?, so a row with no invoice count holds null rather than 0.
        /// </summary>
        public int? invoices { get; set; }
        public string status_to_customer { get; set; }
        /// <summary>
        /// account_id is a required non-nullable int, so an unset value reads 0 and still passes
        /// validation.
        /// </summary>
        [Required]
        public int account_id { get; set; }
        public decimal? volume { get; set; }
        public decimal? volume2 { get; set; }
        public decimal? volume3 { get; set; }
        public decimal? meters { get; set; }
        public decimal? meters_shipped { get; set; }
        public decimal? meters_balance { get; set; }
        public decimal? meters_stock { get; set; }
        public decimal? volume_shipped { get; set; }
        public decimal? volume_balance { get; set; }
        public decimal? volume_stock { get; set; }
        public decimal? volume2_shipped { get; set; }
        public decimal? volume2_balance { get; set; }
        public decimal? volume2_stock { get; set; }
        public decimal? volume3_shipped { get; set; }
        public decimal? volume3_balance { get; set; }
        public decimal? volume3_stock { get; set; }
        /// <summary>
        /// Nullable&lt;System.DateTime&gt; is the same type as DateTime?, so every date in this
        /// class may be null.
        /// </summary>
        public Nullable<System.DateTime> from_date { get; set; }
        public Nullable<System.DateTime> to_date { get; set; }
        public Nullable<System.DateTime> last_invoice_date { get; set; }
        public Nullable<System.DateTime> last_invoice_or_start { get; set; }
        /// <summary>
        /// account, supplier and direction reject null but accept "" under validation. direction
        /// allows at most 8 characters, the other two 100.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string supplier { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string direction { get; set; }
        /// <summary>
        /// archived is a plain bool that reads false when unset, so Required never fails for it.
        /// </summary>
        [Required]
        public bool archived { get; set; }
    }
}
