/*
 * Holds the stored fields of a row with a delivery_number and its per-unit progress totals as
 * plain properties with data-annotation rules. Quantities are tracked in four units, packs,
 * meters, square_meters and pieces, each with done, shipped, stock, finished and unpacked
 * counters. The wr_ fields hold creator and modifier ids with their times. Most counters are
 * non-nullable, so a fresh instance starts them at 0.
 */
using System;
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_filled_base
	{
        [Required]
        public int id { get; set; }

        [Required]
        public int contract_goods_id { get; set; }

        public Nullable<decimal> volume { get; set; }

        public Nullable<System.DateTime> due { get; set; }

        public Nullable<decimal> price { get; set; }

        [StringLength(100)]
        public string mark { get; set; }

        [StringLength(100)]
        public string buyers_ref { get; set; }

        public Nullable<int> account_id_destination { get; set; }

        /// <summary>
        /// volume_max, meters_max and quantity_max sit beside volume, meters and quantity; the
        /// class does not enforce max &gt;= value.
        /// </summary>
        public Nullable<decimal> volume_max { get; set; }

        [Required]
        public bool archived { get; set; }

        public Nullable<int> packs { get; set; }

        [Required]
        public int delivery_number { get; set; }

        public string comment { get; set; }

        public Nullable<decimal> price_seller { get; set; }

        public string marking_comments { get; set; }

        [Required]
        public bool finished { get; set; }

        [Required]
        public bool critical { get; set; }

        public Nullable<decimal> meters { get; set; }

        public Nullable<decimal> meters_max { get; set; }

        public string description { get; set; }

        public string destination_spec_seller { get; set; }

        public Nullable<int> account_id_destination_seller { get; set; }

        public Nullable<System.DateTime> due_seller { get; set; }

        public Nullable<decimal> quantity { get; set; }

        public Nullable<decimal> quantity_max { get; set; }

        public string destination_spec { get; set; }

        public Nullable<int> account_id_port { get; set; }

        public Nullable<decimal> volume2 { get; set; }

        public Nullable<decimal> volume3 { get; set; }

        /// <summary>
        /// round_price2, round_price3, round_price4 and round_price_reject are independent nullable
        /// prices.
        /// </summary>
        public Nullable<decimal> round_price2 { get; set; }

        public Nullable<decimal> round_price3 { get; set; }

        public Nullable<decimal> round_price_reject { get; set; }

        public Nullable<decimal> round_price4 { get; set; }

        [Required]
        public bool currently_loading { get; set; }

        public string marking_comments_production { get; set; }

        public Nullable<System.DateTime> production_date { get; set; }

        /// <summary>
        /// wr_modified and wr_created are non-nullable DateTimes and wr_modifier and wr_creator
        /// plain ints, so all four hold a value even when never assigned: default(DateTime) and 0.
        /// </summary>
        [Required]
        public System.DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        [Required]
        public System.DateTime wr_created { get; set; }

        [Required]
        public int wr_creator { get; set; }

        /// <summary>
        /// due_original is a separate nullable date; the class leaves due and due_original
        /// unlinked.
        /// </summary>
        public Nullable<System.DateTime> due_original { get; set; }

        public Nullable<decimal> square_meters { get; set; }

        /// <summary>
        /// pieces and pieces_calc are Nullable&lt;int&gt;, while the pieces_* counters below are
        /// decimal, so moving values between them needs a cast or a null check.
        /// </summary>
        public Nullable<int> pieces { get; set; }

        public Nullable<int> bundles { get; set; }

        [Required]
        public int packs_done { get; set; }

        [Required]
        public int packs_shipped { get; set; }

        [Required]
        public int packs_stock { get; set; }

        [Required]
        public int packs_finished { get; set; }

        [Required]
        public int packs_unpacked { get; set; }

        [Required]
        public decimal meters_done { get; set; }

        /// <summary>
        /// meters_shipped is the one nullable counter here; contract_row_filled_base_purchase types
        /// it as plain decimal and contract_row_filled_loads as Nullable&lt;decimal&gt;, so copying
        /// into the purchase type needs a null default, e.g. meters_shipped ?? 0m.
        /// </summary>
        public Nullable<decimal> meters_shipped { get; set; }

        [Required]
        public decimal meters_stock { get; set; }

        [Required]
        public decimal meters_finished { get; set; }

        [Required]
        public decimal meters_unpacked { get; set; }

        [Required]
        public decimal square_meters_done { get; set; }

        [Required]
        public decimal square_meters_shipped { get; set; }

        [Required]
        public decimal square_meters_stock { get; set; }

        [Required]
        public decimal square_meters_finished { get; set; }

        [Required]
        public decimal square_meters_unpacked { get; set; }

        public Nullable<int> pieces_calc { get; set; }

        [Required]
        public decimal pieces_done { get; set; }

        [Required]
        public decimal pieces_shipped { get; set; }

        [Required]
        public decimal pieces_stock { get; set; }

        [Required]
        public decimal pieces_finished { get; set; }

        [Required]
        public decimal pieces_unpacked { get; set; }

        /// <summary>
        /// some_invoiced is an int, matching contract_row_filled and
        /// contract_row_filled_base_purchase.
        /// </summary>
        [Required]
        public int some_invoiced { get; set; }
	}
}
