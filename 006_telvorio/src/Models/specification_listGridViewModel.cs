/*
 * Grid row for one specification, held as plain properties with no behaviour. Most account,
 * contract and invoice-group links pair an id with a display string.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class specification_listGridViewModel.
	/// </summary>
	public class specification_listGridViewModel
	{
		public int id { get; set; }
		/// <summary>
		/// number is a required int with zero rounding; inv_date is required, while sentdate is
		/// nullable.
		/// </summary>
		[QuabeRioModel(NumberRounding = 0)] public int number { get; set; }
		public DateTime? sentdate { get; set; }
		public DateTime inv_date { get; set; }
		public int account_issuer_id { get; set; }
		public string account_issuer { get; set; }
		public int account_customer_id { get; set; }
		public string account_customer { get; set; }
		public int? account_from_id { get; set; }
		public string account_from { get; set; }
		/// <summary>
		/// account_to_id has no name string beside it, unlike account_from_id.
		/// </summary>
		public int? account_to_id { get; set; }
		public bool waiting { get; set; }
		public string contract { get; set; }
		public int? contract_id { get; set; }
		public int? shipment_id { get; set; }
		public int? invoice_group_id { get; set; }
		public string invoice_group { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? fas { get; set; }
		public string currency { get; set; }
		/// <summary>
		/// rate keeps six decimal places, while fas and total keep two and volume keeps three.
		/// </summary>
		[QuabeRioModel(NumberRounding = 6)] public decimal? rate { get; set; }
		public string comment { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? packs { get; set; }
		public bool finger_jointed_any { get; set; }
		public bool edge_glued_any { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total { get; set; }
		public string invoice_status { get; set; }
		public bool archived { get; set; }
		
	}
}
