/*
 * Grid row for a list of measurement values. It joins optional processing work, step and product
 * references (each an id plus a display text) to one measured value and its unit.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class measurement_value_listGridViewModel {
		public int id { get; set; }
		public int? processing_work_id { get; set; }
		public string number_full { get; set; }
		public DateTime? start_time { get; set; }
		public int? processing_step_id { get; set; }
		public string step_full { get; set; }
		public int? product_id { get; set; }
		public string product_number { get; set; }
		public int measurement_dimension_id { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal value { get; set; }
		public string unit { get; set; }
		public bool archived { get; set; }
		public int? worker_id { get; set; }
		/// <summary>
		/// wr_creator is a non-nullable int with NumberRounding=0, and wr_created is a non-nullable
		/// DateTime that reads DateTime.MinValue when unset.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int wr_creator { get; set; }
		public DateTime wr_created { get; set; }
	}
}
