/*
 * Holds one profile row for a grid as plain get/set properties with no logic of its own. The
 * measurement columns carry QuabeRio's NumberRounding attribute: two places for height and width,
 * and zero for sides and the eased-edge count and radius.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class profileGridViewModel.
	/// </summary>
	public class profileGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public int profile_group_id { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? height { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? width { get; set; }
		public string title { get; set; }
		public string special { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? sides { get; set; }
		/// <summary>
		/// file_id_profile and file_id_drawing are separate nullable ids, so either can be null on
		/// its own.
		/// </summary>
		public int? file_id_profile { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? eased_edges_count { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? eased_edges_radius { get; set; }
		public string eased_edges_profile { get; set; }
		public string eased_edges_spec { get; set; }
		public bool archived { get; set; }
		public string description { get; set; }
		public string comment { get; set; }
		public int? file_id_drawing { get; set; }
		
	}
}
