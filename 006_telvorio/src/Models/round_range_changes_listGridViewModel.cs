/*
 * Grid row for one change to a round range, held as plain properties with no logic.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class round_range_changes_listGridViewModel.
	/// </summary>
	public class round_range_changes_listGridViewModel
	{
		public int id { get; set; }
		public string number_full { get; set; }
		public DateTime? sentdate { get; set; }
		/// <summary>
		/// wr_creator is a non-nullable int and wr_created a non-nullable DateTime, so when unset
		/// they read 0 and DateTime.MinValue rather than null.
		/// </summary>
		[QuabeRioModel(NumberRounding = 0)] public int wr_creator { get; set; }
		public int load_move_id { get; set; }
		public string reason { get; set; }
		public string description { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? price_diff { get; set; }
		public int article_id { get; set; }
		public int? account_id_from { get; set; }
		public int? account_id_to { get; set; }
		public DateTime? measured_time { get; set; }
		public System.DateTime wr_created { get; set; }
		
	}
}
