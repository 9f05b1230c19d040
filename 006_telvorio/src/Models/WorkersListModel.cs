/*
 * A workers list model holds the data for picking workers: bench users with an on_bench flag, the
 * team members already selected, the operator, role text and count, and the work, bench, booking,
 * step and last team context.
 */
using telvorio.Enums;
using System.Collections.Generic;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class WorkersListModel {
		public List<BenchUser> workers { get; set; }
		public List<TeamMember> selected_workers { get; set; }
		public int operator_id { get; set; }
		public string roles { get; set; }
		public int roles_count { get; set; }
		public processing_work work { get; set; }
		public int? bench_id { get; set; }
		public int? bookingID { get; set; }
		public int? step_id { get; set; }
		public processing_step last_step { get; set; }
		public processing_team_c last_team { get; set; }
	}

	public class BenchUser {
		public int id { get; set; }
		public string name { get; set; }
		public bool on_bench { get; set; }
	}
}
