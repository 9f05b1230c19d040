/*
 * Grid row for stock items. It combines per-piece measures (the _piece fields), location text
 * (sawmill, stock, hall) and sizes for both purchase and sales. Several properties appear twice:
 * once as a flag (fj_bit, clear_bit, finished_bit) and once as text (finger_jointed, clear,
 * finished).
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class olap_stockGridViewModel {
		public int row_id { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? pack_price_piece { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal volume_piece { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? running_meters_piece { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? ppp_piece { get; set; }
		public string number { get; set; }
		public DateTime? in_date { get; set; }
		public string species { get; set; }
		public string grade { get; set; }
		public string finger_jointed { get; set; }
		public string sawmill { get; set; }
		public string stock { get; set; }
		public string hall { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? height { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? width { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? length_piece { get; set; }
		public string cert { get; set; }
		/// <summary>
		/// Sizes appear as padded strings for purchase and for sales. height_purchase and
		/// width_purchase are kept apart from height and width.
		/// </summary>
		public string sizes_purchase_padded { get; set; }
		public string article_base { get; set; }
		public string material_product { get; set; }
		public string packs_shelves { get; set; }
		public int? article_group_id { get; set; }
		public int? article_type_id { get; set; }
		public string article_group { get; set; }
		public string article_type { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal volume_piece_sales { get; set; }
		/// <summary>
		/// fj_bit and clear_bit are bool? and can be true, false or null, while finished_bit is a
		/// non-nullable int with NumberRounding=0.
		/// </summary>
		public bool? fj_bit { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? height_purchase { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? width_purchase { get; set; }
		public string sizes_sales_padded { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int finished_bit { get; set; }
		public bool? clear_bit { get; set; }
		public string finished { get; set; }
		public string clear { get; set; }
		public string thickness { get; set; }
	}
}
