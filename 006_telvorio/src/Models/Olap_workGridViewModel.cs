/*
 * Grid row for work records. It pairs a start date and round/step fields with money values
 * (turnover, material, expenses), used versus made volume and pieces, and text for grade,
 * machinery, operator and location.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class olap_workGridViewModel {
		public DateTime startdate { get; set; }
		public decimal? turnover { get; set; }
		public decimal? material { get; set; }
		public decimal? expenses { get; set; }
		public string round_sort { get; set; }
		public int? step_id { get; set; }
		public int row_id { get; set; }
		public string order_title { get; set; }
		public string species { get; set; }
		public decimal? volume_used { get; set; }
		public int? pieces_used { get; set; }
		public decimal? volume_made { get; set; }
		public int? pieces_made { get; set; }
		/// <summary>
		/// volume_made_clear and volume_made_knots are nullable values of their own and are not
		/// required to add up to volume_made.
		/// </summary>
		public decimal? volume_made_clear { get; set; }
		public decimal? volume_made_knots { get; set; }
		public string product_clear { get; set; }
		public string grade { get; set; }
		public string round_grade { get; set; }
		public decimal? height { get; set; }
		public decimal? width { get; set; }
		public int? length { get; set; }
		public string machinery { get; set; }
		/// <summary>
		/// The @ escapes the keyword operator, so the property's name is operator.
		/// </summary>
		public string @operator { get; set; }
		public string location { get; set; }
	}
}
