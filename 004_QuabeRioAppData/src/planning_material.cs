/*
 * Entity row describing a planning material: profile, sizes, multiplicity and optional species,
 * grade, lengths and treatment group. Sizes and SizesRaw pair height and width into a SizesData
 * object for the normal and the nullable raw columns.
 */
namespace QuabeRio.AppData {
	using System;
	using System.ComponentModel.DataAnnotations;

	public partial class planning_material: IhaveId {
		[Required]
		public int id { get; set; }
		[Required]
		public int sort_nr { get; set; }
		[Required]
		public int profile_id { get; set; }
		[Required]
		public decimal height { get; set; }
		[Required]
		public decimal width { get; set; }
		public System.Nullable<int> species_id { get; set; }
		public System.Nullable<int> fj_inclusion { get; set; }
		public System.Nullable<int> grade_id { get; set; }
		public System.Nullable<int> production_length { get; set; }
		public System.Nullable<int> material_length { get; set; }
		[Required]
		public decimal multiplicity { get; set; }
		public System.Nullable<int> treatment_paint_group_id { get; set; }
		public string comment { get; set; }
		[Required]
		public bool archived { get; set; }
		/// <summary>
		/// Each get builds a new SizesData, so editing the returned object does not change this
		/// row. The setter reads h.Value and w.Value, so it throws if either is null.
		/// </summary>
		public SizesData Sizes {
			get {
				return new SizesData() {
					h = height, w = width
				};
				}
			set {
				height = value.h.Value;
				width = value.w.Value;
				}
			}

		/// <summary>
		/// Unlike Sizes, this copies h and w straight into the nullable raw columns, so null sizes
		/// are accepted and stored as null.
		/// </summary>
		public SizesData SizesRaw {
			get {
				return new SizesData() {
					h = height_raw, w = width_raw
				};
				}
			set {
				height_raw = value.h;
				width_raw = value.w;
				}
			}
		public System.Nullable<decimal> height_raw { get; set; }
		public System.Nullable<decimal> width_raw { get; set; }
		public System.Nullable<decimal> multiplicity_raw { get; set; }
		public System.Nullable<int> production_length_min { get; set; }
		public virtual grade grade { get; set; }
		public virtual profile profile { get; set; }
		public virtual species species { get; set; }
		public virtual treatment_paint_group treatment_paint_group { get; set; }
		public virtual wr_enum_value wr_enum_value { get; set; }
	}
}
