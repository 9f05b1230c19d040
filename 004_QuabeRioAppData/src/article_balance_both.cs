/*
 * Entity with the article-level columns of article_balance_account but without account and
 * country. It carries quantity, value and cost split into packs and shelves.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_balance_both
    {
        /// <summary>
        /// An empty article string passes Required validation; only null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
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
