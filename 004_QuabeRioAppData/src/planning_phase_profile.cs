/*
 * Entity row assigning a profile to a processing bench within a planning phase. It also holds an
 * optional sort order, species, paint treatment, speed and comment. The three Required ids must be
 * set, and virtual properties expose the related rows.
 */
namespace QuabeRio.AppData {
	using System;
	using System.ComponentModel.DataAnnotations;

	public partial class planning_phase_profile: IhaveId {
		[Required]
		public int id { get; set; }
		public System.Nullable<int> sort_nr { get; set; }
		[Required]
		public int planning_phase_id { get; set; }
		[Required]
		public int processing_bench_id { get; set; }
		public string comment { get; set; }
		public System.Nullable<int> species_id { get; set; }
		public System.Nullable<int> treatment_paint_id { get; set; }
		[Required]
		public int profile_id { get; set; }
		public System.Nullable<decimal> speed { get; set; }
		public virtual planning_phase planning_phase { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual profile profile { get; set; }
		public virtual species species { get; set; }
		public virtual treatment_paint treatment_paint { get; set; }
	}
}
