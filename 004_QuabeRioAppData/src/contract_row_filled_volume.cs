/*
 * A single flat record that mixes scalar fields (ids, prices, dates, marks and flags) with a full
 * block of quantity figures per measure. The quantity block repeats one shape for packs, meters,
 * square meters and pieces. Done, shipped, stock, finished and unpacked come first and are mostly
 * non-nullable; needed, balance and semi follow and are nullable. The class holds data only, and
 * its DataAnnotations attributes state the limits a validator applies.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_filled_volume
	{
		[Required]
		public int id { get; set; }
		[Required]
		public int contract_goods_id { get; set; }
		public Nullable<decimal> volume { get; set; }
		public Nullable<System.DateTime> due { get; set; }
		public Nullable<decimal> price { get; set; }
		/// <summary>
		/// StringLength(100) lets null pass and fails only for strings longer than 100 characters,
		/// so mark and buyers_ref are optional.
		/// </summary>
		[StringLength(100)]
		public string mark { get; set; }
		[StringLength(100)]
		public string buyers_ref { get; set; }
		public Nullable<int> account_id_destination { get; set; }
		public Nullable<decimal> volume_max { get; set; }
		/// <summary>
		/// Required on bool and other value types always passes validation, since false or 0 is
		/// still a value; these attributes mark non-nullable fields rather than reject unset ones.
		/// </summary>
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
		public Nullable<decimal> round_price2 { get; set; }
		public Nullable<decimal> round_price3 { get; set; }
		public Nullable<decimal> round_price_reject { get; set; }
		public Nullable<decimal> round_price4 { get; set; }
		[Required]
		public bool currently_loading { get; set; }
		public string marking_comments_production { get; set; }
		public Nullable<System.DateTime> production_date { get; set; }
		/// <summary>
		/// The wr_ timestamps and user ids are all non-nullable, so a new instance carries
		/// DateTime.MinValue and 0 until they are assigned.
		/// </summary>
		[Required]
		public System.DateTime wr_modified { get; set; }
		[Required]
		public int wr_modifier { get; set; }
		[Required]
		public System.DateTime wr_created { get; set; }
		[Required]
		public int wr_creator { get; set; }
		public Nullable<System.DateTime> due_original { get; set; }
		public Nullable<decimal> square_meters { get; set; }
		/// <summary>
		/// pieces is a nullable int, while the pieces_ figures further down are decimal, so
		/// combining them needs a conversion.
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
		/// <summary>
		/// meters_done is non-nullable, but meters_shipped two lines down is nullable, whereas
		/// packs, square meters and pieces all have a non-nullable shipped figure. Code that reads
		/// meters_shipped must handle null.
		/// </summary>
		[Required]
		public decimal meters_done { get; set; }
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
		/// <summary>
		/// pieces_calc is a nullable int, kept apart from the decimal pieces_ figures around it.
		/// </summary>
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
		[Required]
		public int some_invoiced { get; set; }
		/// <summary>
		/// From here each measure has three nullable figures, needed, balance and semi, with packs
		/// as int and the rest decimal; null means no value, not zero.
		/// </summary>
		public Nullable<int> packs_needed { get; set; }
		public Nullable<int> packs_balance { get; set; }
		public Nullable<int> packs_semi { get; set; }
		public Nullable<decimal> meters_needed { get; set; }
		public Nullable<decimal> meters_balance { get; set; }
		public Nullable<decimal> meters_semi { get; set; }
		public Nullable<decimal> square_meters_needed { get; set; }
		public Nullable<decimal> square_meters_balance { get; set; }
		public Nullable<decimal> square_meters_semi { get; set; }
		public Nullable<decimal> pieces_needed { get; set; }
		public Nullable<decimal> pieces_balance { get; set; }
		public Nullable<decimal> pieces_semi { get; set; }
	}
}
