/*
 * Describes one planning material entry. It has a profile and profile group with required height,
 * width and multiplicity, and optional _raw and _profile size variants. It also has optional
 * species, grade, finger-length fields and a treatment paint group, plus a name, a special code, a
 * comment and an archived flag. It holds ids only, with no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_material_list
    {
		[Required]
		public int id { get; set; }
		/// <summary>
		/// sort_nr is a required int, so a new instance sorts at 0 until it is set.
		/// </summary>
		[Required]
		public int sort_nr { get; set; }
		[Required]
		public int profile_id { get; set; }
		[Required]
		public decimal height { get; set; }
		[Required]
		public decimal width { get; set; }
		[Required]
		public decimal multiplicity { get; set; }
		public Nullable<int> species_id { get; set; }
		public Nullable<int> fj_inclusion { get; set; }
		public Nullable<int> grade_id { get; set; }
		public Nullable<int> production_length { get; set; }
		public Nullable<int> material_length { get; set; }
		public Nullable<int> treatment_paint_group_id { get; set; }
		public string comment { get; set; }
		[Required]
		public bool archived { get; set; }
		public Nullable<decimal> height_raw { get; set; }
		public Nullable<decimal> width_raw { get; set; }
		public Nullable<decimal> multiplicity_raw { get; set; }
		/// <summary>
		/// production_length_min is stored separately from production_length, and the class itself
		/// keeps no ordering between them.
		/// </summary>
		public Nullable<int> production_length_min { get; set; }
		public Nullable<decimal> height_profile { get; set; }
		public Nullable<decimal> width_profile { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string name { get; set; }
		/// <summary>
		/// special may be null and up to 10 characters long, whereas name must be non-null but may
		/// be empty.
		/// </summary>
		[StringLength(10)]
		public string special { get; set; }
		[Required]
		public int profile_group_id { get; set; }
    }
}
