/*
 * One row of round stock figures per range, held in plain properties with no logic. volume keeps
 * three decimals, log_count is whole, total keeps two and cost keeps four.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class round_stock_by_rangeGridViewModel.
	/// </summary>
	public class round_stock_by_rangeGridViewModel
	{
		public int? location_id { get; set; }
		public int article_id { get; set; }
		public string range_group { get; set; }
		public int round_range_id { get; set; }
		public bool fsc { get; set; }
		/// <summary>
		/// cert_id is a non-nullable int here, so every row carries one, 0 when unset.
		/// </summary>
		public int cert_id { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? log_count { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total { get; set; }
		[QuabeRioModel(NumberRounding = 4)] public decimal? cost { get; set; }
		public int account_id { get; set; }
		public int round_range_system_id { get; set; }
		/// <summary>
		/// volume_exists and the four archived flags are plain bools, so an unset flag reads false.
		/// </summary>
		public bool volume_exists { get; set; }
		public bool location_archived { get; set; }
		public bool article_archived { get; set; }
		public bool range_archived { get; set; }
		public bool system_archived { get; set; }
		
	}
}
