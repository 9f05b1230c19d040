/*
 * A plain data row holds ID and ParentID strings, an order id, a title, optional start, end,
 * number and volume, and an Expanded flag.
 */
using System;
using System.Web;

namespace telvorio.Models {
	public class OutputSchedule  {
		public string ID { get; set; }
		public int OrderID { get; set; }
		public string ParentID { get; set; }
		public string Title { get; set; }
		public DateTime? Start { get; set; }
		public DateTime? End { get; set; }
		public int? Number { get; set; }
		public decimal? Volume { get; set; }
		public bool Expanded { get; set; }
	}
}
