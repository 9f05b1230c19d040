/*
 * A report row gives an ID and Name with a list of months, which starts out empty.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace telvorio.Models {
	public class TeamOutcomeReportModel {
		public int ID { get; set; }
		public string Name { get; set; }
		public List<DateTime> Months { get; set; }

		public TeamOutcomeReportModel() {
			Months = new List<DateTime>();
		}
	}
}
