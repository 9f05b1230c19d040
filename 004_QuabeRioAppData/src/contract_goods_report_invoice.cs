/*
 * Pairs a contract_goods_id with an optional invoice id, an optional volume and a required invoice
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_goods_report_invoice
    {
        [Required]
        public int contract_goods_id { get; set; }
        public int? invoice_id { get; set; }
        public decimal? volume { get; set; }
        [Required]
        public DateTime invoice_date { get; set; }
    }
}
