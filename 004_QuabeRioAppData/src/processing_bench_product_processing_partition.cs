/*
 * Links one processing bench to a processing_partition_id, and carries a wr_enum_value navigation
 * beside the bench navigation.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class processing_bench_product_processing_partition
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int processing_bench_id { get; set; }
		[Required]
		public int processing_partition_id { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
