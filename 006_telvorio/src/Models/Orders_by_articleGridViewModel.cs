/*
 * Grid row that groups orders by profile, species and size. For each it gives an overall volume
 * plus booked and stock volumes.
 */
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class orders_by_articleGridViewModel {
		public int? profile_group_id { get; set; }
		public string profile { get; set; }
		public string species { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? height { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? width { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? length { get; set; }
		/// <summary>
		/// All three volume fields use NumberRounding=3, and the class does not require the booked
		/// and stock volumes to add up to volume.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_booked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_stock { get; set; }
		public int? species_id { get; set; }
	}
}
