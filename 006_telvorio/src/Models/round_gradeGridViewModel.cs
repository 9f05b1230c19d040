/*
 * Grid row for a round grade: an id, a name and an archived flag, all plain properties.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class round_gradeGridViewModel.
	/// </summary>
	public class round_gradeGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public bool archived { get; set; }
		
	}
}
