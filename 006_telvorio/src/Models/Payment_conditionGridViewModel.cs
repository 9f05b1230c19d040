/*
 * Grid row for payment conditions. It holds credit and net terms, commission settings, up to two
 * discount tiers, a sort order and a default flag.
 */
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class payment_conditionGridViewModel {
		public int id { get; set; }
		public string name { get; set; }
		public string title { get; set; }
		/// <summary>
		/// credit_term_default and net_months are int? with NumberRounding=0, while
		/// commission_percent uses 2.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? credit_term_default { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? net_months { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? commission_percent { get; set; }
		public bool commission_fas_based { get; set; }
		/// <summary>
		/// payment_condition_base_id is non-nullable and reads 0 when unset.
		/// </summary>
		public int payment_condition_base_id { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int sort_nr { get; set; }
		/// <summary>
		/// There are two discount tiers, each pairing an int? number of days with a decimal?
		/// percent at NumberRounding=2. The class does not order the two tiers.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? discount_days { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? discount_percent { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? discount_days2 { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? discount_percent2 { get; set; }
		/// <summary>
		/// is_default is a plain bool, and the class does not limit how many rows have it set.
		/// </summary>
		public bool is_default { get; set; }
		public bool archived { get; set; }
		public string description { get; set; }
		public string comment { get; set; }
	}
}
