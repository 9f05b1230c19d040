/*
 * Joins one processing_output to one contract_delivery within a planning_phase, and each of the
 * three required keys has a matching navigation.
 */
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class planning_coverage
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int processing_output_id { get; set; }
		[Required]
		public int contract_delivery_id { get; set; }
		[Required]
		public int planning_phase_id { get; set; }
		public virtual contract_delivery contract_delivery { get; set; }
		public virtual planning_phase planning_phase { get; set; }
		public virtual processing_output processing_output { get; set; }
    }
}
