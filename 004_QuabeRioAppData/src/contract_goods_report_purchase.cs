/*
 * Carries a report row whose members, types and annotations are exactly those of
 * contract_goods_report, declared as a separate class. A value of one type cannot be assigned to
 * the other. Any change to either class has to be repeated by hand to keep them alike. As with the
 * other types here, no member computes anything, and the annotations act only when validation
 * runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_goods_report_purchase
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
        /// A required non-nullable int never fails validation, so an unset account_id reads 0.
        /// </summary>
        [Required]
        public int account_id { get; set; }
        /// <summary>
        /// Each total and its shipped, balance and stock figures are independent nullable decimals,
        /// and nothing here derives one from another.
        /// </summary>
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
        /// All four dates may be null. last_invoice_or_start is not computed here from
        /// last_invoice_date or from_date.
        /// </summary>
        public Nullable<System.DateTime> from_date { get; set; }
        public Nullable<System.DateTime> to_date { get; set; }
        public Nullable<System.DateTime> last_invoice_date { get; set; }
        public Nullable<System.DateTime> last_invoice_or_start { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true makes "" valid while null still fails. A 101-character account
        /// fails StringLength(100).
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
        /// archived is a plain bool, so it reads false when unset and Required never fails for it.
        /// </summary>
        [Required]
        public bool archived { get; set; }
    }
}
