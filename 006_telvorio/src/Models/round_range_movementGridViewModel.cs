/*
 * Grid row that ties a load to one round range, held as plain properties with no behaviour. The
 * range-level amounts keep four decimals, volume keeps three and pefc_percent keeps two.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class round_range_movementGridViewModel.
	/// </summary>
	public class round_range_movementGridViewModel
	{
		public int id { get; set; }
		public string number_full { get; set; }
		public int type_id { get; set; }
		public string doc_info { get; set; }
		public DateTime? sentdate { get; set; }
		public DateTime? arrival_date { get; set; }
		public int? location_id { get; set; }
		public string name { get; set; }
		/// <summary>
		/// round_range_id is a required int here, while location_id, species_id and cert_id may be
		/// null.
		/// </summary>
		public int round_range_id { get; set; }
		public string range_group { get; set; }
		/// <summary>
		/// volume rounds to three places here but to two in round_range_log_listGridViewModel.
		/// </summary>
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume { get; set; }
		public int? species_id { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? length { get; set; }
		public bool vep_open { get; set; }
		public string account_from { get; set; }
		public string account_to { get; set; }
		public string yard { get; set; }
		public string contract_no { get; set; }
		public string cadastre_code { get; set; }
		public System.DateTime? measured_time { get; set; }
		public int? cert_id { get; set; }
		public bool fsc { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? pefc_percent { get; set; }
		/// <summary>
		/// total_range and price_range keep four places, against two for the same names in
		/// round_range_log_listGridViewModel.
		/// </summary>
		[QuabeRioModel(NumberRounding = 4)] public decimal? total_range { get; set; }
		[QuabeRioModel(NumberRounding = 4)] public decimal? price_range { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? instrument_number { get; set; }
		public string invoice { get; set; }
		public bool measured { get; set; }
		public DateTime? last_upload { get; set; }
		
	}
}
