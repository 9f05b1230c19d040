/*
 * A plain property bag with no logic or references: an id, a name of up to 100 characters and an
 * archived flag, plus counts and decimal sums for contracts, volumes, meters, stock, invoices and
 * credit. Every figure is nullable, so a missing value stays null rather than reading as zero.
 */
namespace QuabeRio.AppData {
    using System;
    using System.ComponentModel.DataAnnotations;
    public class account_active {
        [Required]
        public int id { get; set; }
        [Required (AllowEmptyStrings=true)] [StringLength(100)]
        public string name { get; set; }
        /// <summary>
        /// Counts are nullable ints and amounts nullable decimals. Code summing or comparing them
        /// must handle null, for example with GetValueOrDefault.
        /// </summary>
        public Nullable<int> contracts { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<decimal> volume2 { get; set; }
        public Nullable<decimal> volume3 { get; set; }
        public Nullable<decimal> meters { get; set; }
        public Nullable<bool> recent { get; set; }
        public Nullable<decimal> volume_stock_sales { get; set; }
        public Nullable<decimal> volume_stock_purchase { get; set; }
        public Nullable<decimal> stock_value_sales { get; set; }
        public Nullable<decimal> stock_value_purchase { get; set; }
        /// <summary>
        /// trader_id and the trader text, limited to 30 characters, are both optional. Nothing in
        /// this class keeps one in step with the other.
        /// </summary>
        public Nullable<int> trader_id { get; set; }
        [StringLength(30)]
        public string trader { get; set; }
        public Nullable<int> invoices_out { get; set; }
        public Nullable<decimal> invoices_out_sum { get; set; }
        public Nullable<decimal> invoices_out_sum_vat { get; set; }
        public Nullable<decimal> credit_balance { get; set; }
        public Nullable<int> invoices_overdue { get; set; }
        public Nullable<decimal> invoices_overdue_sum { get; set; }
        public Nullable<decimal> invoices_overdue_sum_vat { get; set; }
        public Nullable<decimal> credit_limit { get; set; }
        public Nullable<int> credit_term { get; set; }
        /// <summary>
        /// archived is the one required flag. Being a non-nullable bool, it defaults to false on a
        /// new instance.
        /// </summary>
        [Required]
        public bool archived { get; set; }
    }
}
