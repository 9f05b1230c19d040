/*
 * Links one user_id to one processing_bench, with navigations to the bench and to the wr_user.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_bench_user
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int processing_bench_id { get; set; }
		[Required]
		public int user_id { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual wr_user wr_user { get; set; }
    }
}
