/*
 * Grid row for packaging definitions. It spells out support, plastic, minibundle, label, strap,
 * sticker and stick settings, each as a count or free text, plus naming_prefix and naming_suffix
 * strings.
 */
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class packagingGridViewModel {
		public int id { get; set; }
		public string name { get; set; }
		public string under_support { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? plastic_sides { get; set; }
		public string plastic_description { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? minibundle_rows { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? minibundle_columns { get; set; }
		public string minibundle_plastic { get; set; }
		public string minibundle_label { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? label_count { get; set; }
		public string label_placement { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? straps_count { get; set; }
		public string straps_description { get; set; }
		public string sticker_bundle { get; set; }
		/// <summary>
		/// sticks_in_layer and sticks_after_layers are separate counts, and each has its own
		/// sticker text field next to it.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? sticks_in_layer { get; set; }
		public string sticker_piece { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? sticks_after_layers { get; set; }
		public string description { get; set; }
		public string comment { get; set; }
		/// <summary>
		/// naming_prefix and naming_suffix are independent nullable strings.
		/// </summary>
		public string naming_prefix { get; set; }
		public string naming_suffix { get; set; }
		public bool archived { get; set; }
	}
}
