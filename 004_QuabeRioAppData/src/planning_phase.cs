/*
 * Models one planning phase: a named step with a sort order and boolean flags for profile, paint,
 * impregnation, shape, packaging, lateral cut and cross cut. It also records whether the phase
 * requires raw material, and has an optional group, free-text other and comment fields, and an
 * archived flag. The constructor fills its four collections, so code can add coverage rows,
 * outputs, phase profiles and benches to a new phase straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_phase
    {
        /// <summary>
        /// Empty HashSets keep the navigation collections non-null on new instances, though
        /// assigning null through a setter can still empty one out.
        /// </summary>
        public planning_phase()
        {
            this.planning_output = new HashSet<planning_output>();
            this.planning_phase_profile = new HashSet<planning_phase_profile>();
            this.planning_coverage = new HashSet<planning_coverage>();
            this.processing_bench = new HashSet<processing_bench>();
        }
		[Required]
		public int id { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string name { get; set; }
		public Nullable<int> sort_nr { get; set; }
		[Required]
		public bool profile { get; set; }
		[Required]
		public bool paint { get; set; }
		[Required]
		public bool impregnation { get; set; }
		[Required]
		public bool shape { get; set; }
		[Required]
		public bool packaging { get; set; }
		[StringLength(100)]
		public string other { get; set; }
		public Nullable<int> planning_group_id { get; set; }
		public string comment { get; set; }
		[Required]
		public bool archived { get; set; }
		[Required]
		public bool lateral_cut { get; set; }
		[Required]
		public bool cross_cut { get; set; }
		[Required]
		public bool requires_raw_material { get; set; }
		public virtual ICollection<planning_coverage> planning_coverage { get; set; }
		public virtual ICollection<planning_output> planning_output { get; set; }
		public virtual ICollection<planning_phase_profile> planning_phase_profile { get; set; }
		public virtual wr_enum_value_user wr_enum_value_user { get; set; }
		public virtual ICollection<processing_bench> processing_bench { get; set; }
    }
}
