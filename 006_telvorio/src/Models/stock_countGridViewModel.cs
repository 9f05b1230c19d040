/*
 * One stock row with totals and an age split, held as plain properties with no logic. Volume
 * columns round to three places and value columns to two. Each of the four age bands (under 1
 * month, 1 to 6, 6 to 12, over 12) pairs a volume with a value.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class stock_countGridViewModel.
	/// </summary>
	public class stock_countGridViewModel
	{
		public int id { get; set; }
		public string stock { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? packs { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? value_total { get; set; }
		/// <summary>
		/// volume_allocated_s and volume_unsold_s are separate nullable volumes; nothing here
		/// computes or checks one against volume or the other.
		/// </summary>
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_allocated_s { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_unsold_s { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_under_1_month { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? value_under_1_month { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_1_to_6_month { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? value_1_to_6_month { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_6_to_12_month { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? value_6_to_12_month { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_over_12_month { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? value_over_12_month { get; set; }
		
	}
}
