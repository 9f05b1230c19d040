/*
 * Grid row describing one round load, held in plain properties with no behaviour of its own. Each
 * numeric column carries its own NumberRounding value: three places for the quantities, four for
 * total and price, one for pefc_percent, and zero for whole-number columns such as length and
 * direction.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class round_load_listGridViewModel.
	/// </summary>
	public class round_load_listGridViewModel
	{
		public int id { get; set; }
		public string number_full { get; set; }
		public string doc_info { get; set; }
		public int type_id { get; set; }
		public DateTime? arrival_date { get; set; }
		public DateTime? stock_date { get; set; }
		public bool measured { get; set; }
		public int? species_id { get; set; }
		public bool vep_open { get; set; }
		public string account_from { get; set; }
		public string account_to { get; set; }
		public string yard { get; set; }
		/// <summary>
		/// quantity is non-nullable while quantity_estimate is nullable, so only the estimate can
		/// be absent.
		/// </summary>
		[QuabeRioModel(NumberRounding = 3)] public decimal quantity { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? instrument_number { get; set; }
		public string invoice { get; set; }
		public bool fsc { get; set; }
		public int? cert_id { get; set; }
		public string order_number { get; set; }
		public string contract_no { get; set; }
		public DateTime? last_upload { get; set; }
		/// <summary>
		/// total and price keep four decimal places, one more than the quantities' three.
		/// </summary>
		[QuabeRioModel(NumberRounding = 4)] public decimal? total { get; set; }
		[QuabeRioModel(NumberRounding = 4)] public decimal? price { get; set; }
		public string name { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? quantity_estimate { get; set; }
		public DateTime? sentdate { get; set; }
		public System.DateTime? measured_time { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? length { get; set; }
		[QuabeRioModel(NumberRounding = 1)] public decimal? pefc_percent { get; set; }
		/// <summary>
		/// direction is a non-nullable int tagged with zero rounding, so an unset row holds 0.
		/// </summary>
		[QuabeRioModel(NumberRounding = 0)] public int direction { get; set; }
		public string cadastre_code { get; set; }
		public string forest_notice { get; set; }
		public bool waiting_action { get; set; }
		public int? location_id { get; set; }
		public int article_id { get; set; }
		
	}
}
