/*
 * Holds required sales and purchase sizes, length and stock id next to optional volume, pack
 * count, average price and value figures, plus a stock name and a mark.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_unsold_grouped
    {
        [Required]
        public decimal height_sales { get; set; }

        [Required]
        public decimal width_sales { get; set; }

        [Required]
        public decimal height_purchase { get; set; }

        [Required]
        public decimal width_purchase { get; set; }

        [Required]
        public int length { get; set; }

        public Nullable<decimal> volume { get; set; }

        public Nullable<int> packs { get; set; }

        /// <summary>
        /// avg_price and value are stored independently; nothing here derives one from volume or
        /// the other.
        /// </summary>
        public Nullable<decimal> avg_price { get; set; }

        public Nullable<decimal> value { get; set; }

        [Required]
        public int stock_id { get; set; }

        /// <summary>
        /// stock may be an empty string but not null, while mark accepts null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string stock { get; set; }

        [StringLength(100)]
        public string mark { get; set; }
    }
}
