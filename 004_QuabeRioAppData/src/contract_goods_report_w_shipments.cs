/*
 * Has the same report row members as contract_goods_report plus invoice, invoice_volume, ship and
 * shipment_date. Each instance can therefore hold one row's figures alongside a single invoice and
 * shipment. Several instances may repeat the same id and contract data with different invoice
 * fields, and nothing in the type forbids it. The class has no methods, and the annotations only
 * act when validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_goods_report_w_shipments
    {
        /// <summary>
        /// Required on an int never fails. id carries no key attribute, and nothing here makes it
        /// unique across instances.
        /// </summary>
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
        public int? invoices { get; set; }
        public string status_to_customer { get; set; }
        [Required]
        public int account_id { get; set; }
        /// <summary>
        /// The totals and their shipped, balance and stock figures are independent nullable
        /// decimals that are stored but never computed here.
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
        public Nullable<System.DateTime> from_date { get; set; }
        public Nullable<System.DateTime> to_date { get; set; }
        public Nullable<System.DateTime> last_invoice_date { get; set; }
        public Nullable<System.DateTime> last_invoice_or_start { get; set; }
        /// <summary>
        /// account, supplier and direction reject null but accept "". direction is limited to 8
        /// characters.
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
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// invoice is capped at 213 characters, so a 214-character value fails validation.
        /// </summary>
        [StringLength(213)]
        public string invoice { get; set; }
        /// <summary>
        /// invoice_volume is separate from volume and the volume_shipped figures, and no member
        /// here links them.
        /// </summary>
        public decimal? invoice_volume { get; set; }
        [StringLength(100)]
        public string ship { get; set; }
        /// <summary>
        /// shipment_date is nullable, so a row with no shipment holds null.
        /// </summary>
        public Nullable<System.DateTime> shipment_date { get; set; }
    }
}
