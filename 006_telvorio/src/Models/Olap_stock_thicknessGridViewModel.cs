/*
 * Grid row for named thickness ranges, each with an integer min and max.
 */
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class olap_stock_thicknessGridViewModel {
		public int id { get; set; }
		public string name { get; set; }
		/// <summary>
		/// min and max are non-nullable ints with NumberRounding=0. The class does not require min
		/// to be less than or equal to max.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int min { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int max { get; set; }
	}
}
