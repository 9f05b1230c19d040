/*
 * Defines a time window from starting to ending for a processing bench or a bench group. Both
 * bench keys are optional, and is_sample_week flags the window.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_availability
    {
		[Required]
		public int id { get; set; }
		public Nullable<int> processing_bench_id { get; set; }
		public Nullable<int> processing_bench_group_id { get; set; }
		[Required]
		public DateTime starting { get; set; }
		[Required]
		public DateTime ending { get; set; }
		[Required]
		public bool is_sample_week { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual processing_bench_group processing_bench_group { get; set; }
    }
}
