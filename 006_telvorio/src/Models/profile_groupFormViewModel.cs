/*
 * Form model that extends QuabeRio.FormModel with the profile_group entity under edit, exposed as
 * item.
 */
using QuabeRio;

namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class profile_groupFormViewModel.
	/// </summary>
	public class profile_groupFormViewModel : QuabeRio.FormModel
	{
		
		public profile_group item { get; set; }
	}
}
