/*
 * Carries per-unit done, shipped and stock totals for packs, meters, square_meters and pieces,
 * keyed by contract_delivery_id, plus some_invoiced. Unlike contract_row_filled_base it has no
 * finished or unpacked counters and its meters_shipped can't be null.
 */
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_filled_base_purchase
	{
        /// <summary>
        /// contract_delivery_id is a plain int, 0 when unset; Required can't catch that.
        /// </summary>
        [Required]
        public int contract_delivery_id { get; set; }

        [Required]
        public int packs_done { get; set; }

        [Required]
        public int packs_shipped { get; set; }

        [Required]
        public int packs_stock { get; set; }

        [Required]
        public decimal meters_done { get; set; }

        [Required]
        public decimal meters_shipped { get; set; }

        [Required]
        public decimal meters_stock { get; set; }

        [Required]
        public decimal square_meters_done { get; set; }

        [Required]
        public decimal square_meters_shipped { get; set; }

        [Required]
        public decimal square_meters_stock { get; set; }

        [Required]
        public decimal pieces_done { get; set; }

        [Required]
        public decimal pieces_shipped { get; set; }

        [Required]
        public decimal pieces_stock { get; set; }

        [Required]
        public int some_invoiced { get; set; }
	}
}
