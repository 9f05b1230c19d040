/*
 * Grid row for a round range system, held as plain properties.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class round_range_systemGridViewModel.
	/// </summary>
	public class round_range_systemGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public string name_short { get; set; }
		public int article_id { get; set; }
		public int? account_id { get; set; }
		public bool archived { get; set; }
		/// <summary>
		/// wr_created and wr_creator are non-nullable, so they read DateTime.MinValue and 0 when
		/// not set.
		/// </summary>
		public System.DateTime wr_created { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int wr_creator { get; set; }
		public int? limit_to_stock_vs_trade_id { get; set; }
		
	}
}
