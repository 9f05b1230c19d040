/*
 * Holds the expense columns of invoice_expenses_tr keyed by invoice_id alone, with no id of its
 * own, plus a total column. Every amount is nullable here, so any column read from it can be null.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_expenses_tr_group
    {
        [Required]
        public int invoice_id { get; set; }
        public decimal? freight { get; set; }
        public decimal? insurance { get; set; }
        public decimal? baf { get; set; }
        public decimal? rent { get; set; }
        public decimal? rhd { get; set; }
        public decimal? customs { get; set; }
        public decimal? inland { get; set; }
        public decimal? ret { get; set; }
        public decimal? rebate { get; set; }
        public decimal? comm { get; set; }
        public decimal? other { get; set; }

        /// <summary>
        /// This class has total, while invoice_expenses_tr has none.
        /// </summary>
        public decimal? total { get; set; }
        public decimal? buyer { get; set; }
        public decimal? seller { get; set; }
        public decimal? timber { get; set; }
        public decimal? timber_from_stock { get; set; }
        public decimal? non_timber { get; set; }
        public decimal? reman { get; set; }
        public decimal? for_fas { get; set; }
        public decimal? our_paid { get; set; }
        public decimal? our_responsibility { get; set; }
    }
}
