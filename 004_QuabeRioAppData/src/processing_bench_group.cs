/*
 * Names a group of processing benches and records its creation time and creator, with wr_user as
 * the creator navigation. The constructor sets the bench, bom and planning_availability
 * collections to empty HashSets, so a new group can collect members without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_bench_group
    {
        public processing_bench_group()
        {
            this.processing_bench = new HashSet<processing_bench>();
            this.bom = new HashSet<bom>();
            this.planning_availability = new HashSet<planning_availability>();
        }
		[Required]
		public int id { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string name { get; set; }
		[Required]
		public bool archived { get; set; }
		/// <summary>
		/// wr_created is a required DateTime, so an unset value is DateTime.MinValue, which
		/// [Required] still accepts.
		/// </summary>
		[Required]
		public System.DateTime wr_created { get; set; }
		[Required]
		public int wr_creator { get; set; }
		public virtual ICollection<bom> bom { get; set; }
		public virtual ICollection<planning_availability> planning_availability { get; set; }
		public virtual ICollection<processing_bench> processing_bench { get; set; }
		public virtual wr_user wr_user { get; set; }
    }
}
