/*
 * Round stock row whose columns, types and rounding match round_stock_by_range_certGridViewModel
 * member for member, held as plain properties.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class round_stock_by_range_groupGridViewModel.
	/// </summary>
	public class round_stock_by_range_groupGridViewModel
	{
		public int article_id { get; set; }
		public int? location_id { get; set; }
		public int account_id { get; set; }
		/// <summary>
		/// round_range_id and round_range_system_id are nullable, unlike in
		/// round_stock_by_rangeGridViewModel, so a row can hold a range_group while its
		/// round_range_id is null.
		/// </summary>
		public int? round_range_id { get; set; }
		public int? round_range_system_id { get; set; }
		public string range_group { get; set; }
		public bool fsc { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? log_count { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total { get; set; }
		public bool location_archived { get; set; }
		public bool range_archived { get; set; }
		public bool volume_exists { get; set; }
		[QuabeRioModel(NumberRounding = 4)] public decimal? cost { get; set; }
		public bool system_archived { get; set; }
		public bool article_archived { get; set; }
		public int cert_id { get; set; }
		
	}
}
