/*
 * Entity row for one planned output within a planning phase. It records material and production
 * sizes and lengths, timing, progress, meters counts, treatments and bench. The entity has two
 * grade navigations, grade and grade1, and the read-only properties material_grade and
 * production_grade give them readable names. Create is the factory that stamps a new or given row
 * with a phase id and the current local time.
 */
namespace QuabeRio.AppData {
	using System;
	using System.ComponentModel.DataAnnotations;

	public partial class planning_output: IhaveId {
		[Required]
		public int id { get; set; }
		public System.Nullable<int> contract_delivery_id { get; set; }
		public System.Nullable<int> processing_bench_id { get; set; }
		public System.Nullable<decimal> material_height { get; set; }
		public System.Nullable<decimal> material_width { get; set; }
		public System.Nullable<int> material_length { get; set; }
		public System.Nullable<int> material_length_min { get; set; }
		public System.Nullable<int> material_grade_id { get; set; }
		public string material_comment { get; set; }
		public System.Nullable<decimal> multiplicity { get; set; }
		[Required]
		public int planning_phase_id { get; set; }
		public System.Nullable<System.DateTime> start_time { get; set; }
		public System.Nullable<System.DateTime> end_time { get; set; }
		public System.Nullable<int> species_id { get; set; }
		public System.Nullable<int> production_grade_id { get; set; }
		public System.Nullable<decimal> production_height { get; set; }
		public System.Nullable<decimal> production_width { get; set; }
		public System.Nullable<int> production_length { get; set; }
		public System.Nullable<int> production_length_min { get; set; }
		[Required]
		public decimal status_percent { get; set; }
		[Required]
		public System.DateTime status_timestamp { get; set; }
		public System.Nullable<int> processing_output_id { get; set; }
		public System.Nullable<int> article_id { get; set; }
		public System.Nullable<decimal> meters { get; set; }
		[Required]
		public int duration_work { get; set; }
		[Required]
		public int duration_setup { get; set; }
		public System.Nullable<System.DateTime> done { get; set; }
		public System.Nullable<decimal> material_height_raw { get; set; }
		public System.Nullable<decimal> material_width_raw { get; set; }
		public System.Nullable<decimal> multiplicity_raw { get; set; }
		public System.Nullable<decimal> meters_original { get; set; }
		public System.Nullable<decimal> speed { get; set; }
		public System.Nullable<int> profile_id { get; set; }
		public System.Nullable<int> treatment_id { get; set; }
		public System.Nullable<int> treatment_custom_id { get; set; }
		/// <summary>
		/// blades, lables and comment are each capped at 100 characters by validation.
		/// </summary>
		[StringLength(100)]
		public string blades { get; set; }
		[StringLength(100)]
		public string lables { get; set; }
		[StringLength(100)]
		public string comment { get; set; }
		public System.Nullable<int> meters_painted_primary { get; set; }
		public System.Nullable<int> meters_painted_other { get; set; }
		public System.Nullable<int> meters_unpainted_primary { get; set; }
		public System.Nullable<int> meters_unpainted_other { get; set; }
		public System.Nullable<int> meters_profile_primary { get; set; }
		public System.Nullable<int> meters_profile_other { get; set; }
		public System.Nullable<System.DateTime> meters_time { get; set; }
		public System.Nullable<decimal> material_height_purchase { get; set; }
		public System.Nullable<decimal> material_width_purchase { get; set; }
		public System.Nullable<decimal> multiplicity_purchase { get; set; }
		public virtual article article { get; set; }
		public virtual contract_delivery contract_delivery { get; set; }
		public virtual grade grade { get; set; }
		public virtual grade grade1 { get; set; }
		public virtual planning_phase planning_phase { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual processing_output processing_output { get; set; }
		public virtual profile profile { get; set; }
		public virtual species species { get; set; }
		public virtual treatment treatment { get; set; }
		public virtual treatment treatment1 { get; set; }
		/// <summary>
		/// Only an alias for the grade navigation; it does no loading or fallback of its own.
		/// </summary>
		public grade material_grade {
			get {
				return this.grade;
				}
			}

		/// <summary>
		/// Only an alias for the grade1 navigation, with no logic of its own.
		/// </summary>
		public grade production_grade {
			get {
				return this.grade1;
				}
			}

		/// <summary>
		/// Create uses the caller's object when one is given and a fresh row otherwise. It then
		/// overwrites only status_timestamp and planning_phase_id. All other values on a passed
		/// object are kept. The same instance is returned, so a caller holding output sees the
		/// change.
		/// </summary>
		public static planning_output Create(int phaseID, planning_output output) {
			planning_output r; if (output == null) r = new planning_output(); else r = output;
			// status_timestamp is Required and non-nullable, so it is set here rather than left at
			// DateTime.MinValue on a new row.
			r.status_timestamp = Base.NowLocal;
			r.planning_phase_id = phaseID;
			return r;
			}
	}
}
