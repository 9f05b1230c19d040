/*
 * Entity with the columns of article_balance_account plus a location column, giving balance
 * figures per account, country, location and article.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_balance_location
    {
        /// <summary>
        /// Required with AllowEmptyStrings accepts an empty account but not null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account { get; set; }
        [Required]
        public int country_id { get; set; }
        /// <summary>
        /// location allows up to 203 characters, more than the 100 allowed for account and article.
        /// </summary>
        [StringLength(203)]
        public string location { get; set; }
        [StringLength(100)]
        public string article { get; set; }
        public Nullable<int> article_id { get; set; }
        public Nullable<int> type_id { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public Nullable<decimal> quantity { get; set; }
        public Nullable<decimal> quantity_packs { get; set; }
        public Nullable<decimal> quantity_shelves { get; set; }
        public Nullable<decimal> value { get; set; }
        public Nullable<decimal> value_packs { get; set; }
        public Nullable<decimal> value_shelves { get; set; }
        public Nullable<decimal> cost { get; set; }
    }
}
