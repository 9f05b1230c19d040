/*
 * Entity recording one price change of an article: old and new price, rate, currency and price
 * basis, plus the id of the creating user and the creation time.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_price_change_log
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int article_id { get; set; }
        public Nullable<decimal> price_old { get; set; }
        public Nullable<decimal> price_new { get; set; }
        /// <summary>
        /// Both rates are required, while the prices, currency ids and price basis ids may be null.
        /// </summary>
        [Required]
        public decimal rate_old { get; set; }
        [Required]
        public decimal rate_new { get; set; }
        public Nullable<int> currency_id_old { get; set; }
        public Nullable<int> currency_id_new { get; set; }
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// wr_created is a required non-null DateTime.
        /// </summary>
        [Required]
        public System.DateTime wr_created { get; set; }
        public Nullable<int> price_basis_id_old { get; set; }
        public Nullable<int> price_basis_id_new { get; set; }
    
        public virtual article article { get; set; }
        /// <summary>
        /// currency and currency1 are two separate navigations to currency, and wr_enum_value and
        /// wr_enum_value1 are two to wr_enum_value. Their names do not show which of the old or new
        /// foreign keys each one follows.
        /// </summary>
        public virtual currency currency { get; set; }
        public virtual currency currency1 { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
