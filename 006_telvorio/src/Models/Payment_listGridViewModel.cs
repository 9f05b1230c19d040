/*
 * Grid row for payment lists. It holds a number, a non-nullable sentdate, a nullable total with
 * NumberRounding=2, and an account given both as an id and as text.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class payment_listGridViewModel {
		public int id { get; set; }
		public string number { get; set; }
		public DateTime sentdate { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? total { get; set; }
		public int account_id { get; set; }
		public bool archived { get; set; }
		public string account { get; set; }
	}
}
