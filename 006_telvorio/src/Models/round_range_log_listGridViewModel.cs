/*
 * Grid row for one log entry, held as plain properties. It combines per-log measurement columns,
 * such as diameters, lengths and volumes, with load-level columns such as doc_info, account_from
 * and contract_no. Only a few leading columns are non-nullable value types; every field from
 * doc_info onward is nullable or a string, so a row can be filled even when those columns have no
 * value. NumberRounding is zero for diameters, lengths and counts, and two for volumes, amounts
 * and percentages.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class round_range_log_listGridViewModel.
	/// </summary>
	public class round_range_log_listGridViewModel
	{
		public int id { get; set; }
		public int load_move_id { get; set; }
		public string number_full { get; set; }
		/// <summary>
		/// diameter_narrow is required, while diameter_wide and diameter_narrow_bark are nullable,
		/// so only the narrow diameter always has a value.
		/// </summary>
		[QuabeRioModel(NumberRounding = 0)] public int diameter_narrow { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? diameter_wide { get; set; }
		/// <summary>
		/// volume_measured and volume_nominal are both non-nullable decimals rounded to two places,
		/// so an unset value reads 0.
		/// </summary>
		[QuabeRioModel(NumberRounding = 2)] public decimal volume_measured { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal volume_nominal { get; set; }
		public int? round_grade_id { get; set; }
		public int? reject_reason_id { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? length_measured { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? length_nominal { get; set; }
		public System.DateTime? measured_time { get; set; }
		public string measurement_data { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? diameter_narrow_bark { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? warpness { get; set; }
		public int round_range_id_stock { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int sort_nr { get; set; }
		public string doc_info { get; set; }
		public DateTime? sentdate { get; set; }
		public DateTime? arrival_date { get; set; }
		public int? species_id { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? length { get; set; }
		/// <summary>
		/// vep_open, measured, fsc and waiting_action are nullable bools here, unlike the plain
		/// bools in round_load_listGridViewModel, so a missing value stays null instead of becoming
		/// false.
		/// </summary>
		public bool? vep_open { get; set; }
		public string account_from { get; set; }
		public string account_to { get; set; }
		public string contract_no { get; set; }
		public string cadastre_code { get; set; }
		public string forest_notice { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? quantity { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? quantity_estimate { get; set; }
		public DateTime? load_move_measured_time { get; set; }
		public int? cert_id { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? pefc_percent { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? instrument_number { get; set; }
		public string invoice { get; set; }
		public int? origin_id { get; set; }
		public int? type_id { get; set; }
		public int? location_id { get; set; }
		public bool? measured { get; set; }
		public DateTime? last_upload { get; set; }
		public bool? fsc { get; set; }
		public bool? waiting_action { get; set; }
		public DateTime? stock_date { get; set; }
		public int? article_id { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? price { get; set; }
		public string range_group { get; set; }
		public int? round_range_id { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? volume { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total_range { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? price_range { get; set; }
		public DateTime? deleted_at { get; set; }
		
	}
}
