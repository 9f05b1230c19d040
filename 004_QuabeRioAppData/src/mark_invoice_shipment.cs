/*
 * Holds one row that ties a mark, with optional pack count and volume, to a required invoice and
 * an optional shipment, plus a number string.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class mark_invoice_shipment
    {
        [StringLength(100)]
        public string mark { get; set; }
        public int? packs { get; set; }
        public decimal? volume { get; set; }
        [Required]
        public int invoice_id { get; set; }
        public int? shipment_id { get; set; }
        [StringLength(213)]
        public string number { get; set; }
    }
}
