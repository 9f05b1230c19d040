/*
 * Form model that adds the round_range_log_list record under edit, exposed as item, to
 * QuabeRio.FormModel.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class round_range_log_listFormViewModel.
	/// </summary>
	public class round_range_log_listFormViewModel : QuabeRio.FormModel
	{
		
		public round_range_log_list item { get; set; }
	}
}
