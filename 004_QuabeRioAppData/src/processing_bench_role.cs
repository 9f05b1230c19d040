/*
 * Assigns one processing_role to one processing_bench, with navigations for both keys and an
 * archived flag on the assignment.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_bench_role
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int processing_role_id { get; set; }
		[Required]
		public int processing_bench_id { get; set; }
		[Required]
		public bool archived { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual processing_role processing_role { get; set; }
    }
}
