/*
 * Entity for a balance row keyed by account and country, with article identifiers and with
 * quantity, value and cost figures split into packs and shelves alongside totals.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_balance_account
    {
        /// <summary>
        /// AllowEmptyStrings lets an empty account pass Required validation, while null still
        /// fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account { get; set; }
        [Required]
        public int country_id { get; set; }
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
