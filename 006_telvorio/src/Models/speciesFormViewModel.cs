/*
 * Form model for a species. Besides the edited item, it carries a list of species_base entries,
 * each wrapped with rel_id and an included flag, plus one further species_base in
 * new_species_base.
 */
using QuabeRio;
using System.Collections.Generic;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class speciesFormViewModel.
	/// </summary>
	public class speciesFormViewModel : QuabeRio.FormModel
	{
		/// <summary>
		/// Wraps one species_base together with an int rel_id and an included flag, as an entry of
		/// the species_base list.
		/// </summary>
		public class related_species_base
		{    
			public QuabeRio.AppData.species_base species_base { get; set; }
			public int rel_id { get; set; }
			public bool included { get; set; }
		}
		
		
		
		public species item { get; set; }
		public List<related_species_base> species_base { get; set; }
		public QuabeRio.AppData.species_base new_species_base { get; set; }
	}
}
