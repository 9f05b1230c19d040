/*
 * Grid row for stock movements, with no QuabeRioModelAttribute on any property. Incoming and
 * outgoing volume are each held twice (plain and _global), next to processing markers, purchase
 * and sales values and nullable stock, species, cert and article ids.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class olap_stock_movementGridViewModel {
		public decimal height_sales { get; set; }
		public decimal width_sales { get; set; }
		public string sizes_purchase_padded { get; set; }
		public int? species_id { get; set; }
		public int? cert_id { get; set; }
		/// <summary>
		/// planed, pointed, grooved and fe are non-nullable ints rather than bools, while processed
		/// is a bool.
		/// </summary>
		public int planed { get; set; }
		public int pointed { get; set; }
		public int grooved { get; set; }
		public int fe { get; set; }
		public bool processed { get; set; }
		/// <summary>
		/// All four volume fields are non-nullable decimals that read 0 when unset. Nothing in the
		/// class computes a net amount from them.
		/// </summary>
		public decimal volume_in { get; set; }
		public decimal volume_in_global { get; set; }
		public decimal volume_out { get; set; }
		public decimal volume_out_global { get; set; }
		public int? stock_id { get; set; }
		public int account_id { get; set; }
		public string thick { get; set; }
		public DateTime? sentdate { get; set; }
		public string fsc { get; set; }
		public int? article_id { get; set; }
		public decimal? price { get; set; }
		public decimal? value_purchase { get; set; }
		public decimal? value_sales { get; set; }
		public int? length { get; set; }
		public int row_id { get; set; }
		public string good_reject { get; set; }
		/// <summary>
		/// pefc_percent_purchase is a nullable decimal, while fsc is stored as text.
		/// </summary>
		public decimal? pefc_percent_purchase { get; set; }
	}
}
