/*
 * Extends the period_closure_product columns with display text for species, profile and treatment,
 * piece totals (pieces, volume), a pieces_title string of up to 4000 characters and a nullable
 * value. It has no navigation properties, so related names arrive as strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_product_view
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int product_id { get; set; }
		[Required]
		public int period_closure_action_id { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string number { get; set; }
		public Nullable<decimal> width { get; set; }
		public Nullable<decimal> height { get; set; }
		[Required]
		public int length { get; set; }
		public Nullable<decimal> base_price { get; set; }
		public Nullable<decimal> price { get; set; }
		[Required]
		public int species_id { get; set; }
		public Nullable<int> treatment_id { get; set; }
		public Nullable<int> profile_id { get; set; }
		/// <summary>
		/// species must be non-null (empty allowed) and at most 50 characters, while profile and
		/// treatment may be null.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(50)]
		public string species { get; set; }
		[StringLength(100)]
		public string profile { get; set; }
		[StringLength(100)]
		public string treatment { get; set; }
		/// <summary>
		/// pieces and volume are nullable here, although period_closure_product_piece requires
		/// them.
		/// </summary>
		public Nullable<int> pieces { get; set; }
		public Nullable<decimal> volume { get; set; }
		[StringLength(4000)]
		public string pieces_title { get; set; }
		public Nullable<decimal> value { get; set; }
    }
}
