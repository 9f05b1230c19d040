/*
 * Round stock row with the same column names and types as round_stock_by_rangeGridViewModel, held
 * as plain properties. Unlike its siblings, it carries no NumberRounding attribute on any numeric
 * column.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class round_stock_by_range_currentGridViewModel.
	/// </summary>
	public class round_stock_by_range_currentGridViewModel
	{
		public int? location_id { get; set; }
		public int article_id { get; set; }
		public int round_range_id { get; set; }
		public int round_range_system_id { get; set; }
		public string range_group { get; set; }
		/// <summary>
		/// volume, total and cost are nullable decimals, so an absent figure is null rather than
		/// zero.
		/// </summary>
		public decimal? volume { get; set; }
		public bool volume_exists { get; set; }
		public int? log_count { get; set; }
		public decimal? total { get; set; }
		public decimal? cost { get; set; }
		public int account_id { get; set; }
		public bool fsc { get; set; }
		public int cert_id { get; set; }
		public bool location_archived { get; set; }
		public bool range_archived { get; set; }
		public bool system_archived { get; set; }
		public bool article_archived { get; set; }
		
	}
}
