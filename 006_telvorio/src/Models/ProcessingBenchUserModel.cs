using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;

namespace telvorio.Models {
	/// <summary>
	/// The bench users form: all workers, and which of them are on the bench.
	/// </summary>
	public class ProcessingBenchUserModel {
		public int id { get; set; }
		public string benchName { get; set; }
		public string locationName { get; set; }
		public string accountName { get; set; }
		public List<processing_bench_user> benchRelations { get; set; }
		public List<wr_user> allUsers { get; set; }
		public List<int> benchUserIDs { get; set; }

		public void PopulateBenchUserIDs() {
			benchUserIDs = benchRelations.Select(m => m.user_id).ToList();
		}
	}
}
