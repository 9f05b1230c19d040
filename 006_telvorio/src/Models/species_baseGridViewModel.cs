/*
 * Grid row for a species base: an id, a name and an archived flag, all plain properties.
 */
using QuabeRio;
namespace telvorio.Models
{
	/// <summary>
	/// Class species_baseGridViewModel.
	/// </summary>
	public class species_baseGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		public bool archived { get; set; }
		
	}
}
