/*
 * Holds one flat row of invoice figures keyed by id, with the invoice number and account as plain
 * text instead of navigation properties. No related entity has to be loaded to read it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    using Base = QuabeRio.Base;

    public class invoice_comm
    {
        [Required]
        public int id { get; set; }
        public Nullable<int> month { get; set; }
        /// <summary>
        /// Uses the same 213-character limit as number_full in invoice_list and invoice in
        /// invoice_expenses_list.
        /// </summary>
        [StringLength(213)]
        public string number { get; set; }
        [Required]
        public System.DateTime sentdate { get; set; }
        [StringLength(100)]
        public string account { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> fas { get; set; }
        public Nullable<decimal> comm { get; set; }
        public Nullable<decimal> total_cur { get; set; }
        public Nullable<decimal> fas_cur { get; set; }
        public Nullable<decimal> comm_cur { get; set; }
        [Required]
        public int country_id { get; set; }
    }
}
