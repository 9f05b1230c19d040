/*
 * A view model for a processing report on one contract holds four lists of report rows: input,
 * output, in_and_out and through. It also holds work_id, cert_id, species_id, account_id and
 * month, and the display flags unspecified_processing_partition_warning, hide_work and ht5630.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class ProcessingReportView : FormModel {
    public contract order { get; set; }
		public List<product_processing_report_common> input { get; set; }
		public List<product_processing_report_common> output { get; set; }
		public List<product_processing_report_common> in_and_out { get; set; }
		public List<product_processing_report_common> through { get; set; }
		public int work_id { get; set; }
		public int cert_id { get; set; }
		public int species_id { get; set; }
		public int account_id { get; set; }
		public DateTime month { get; set; }
		public bool unspecified_processing_partition_warning { get; set; }
    public bool hide_work { get; set; }
    public Boolean? ht5630 { get; set; }
	}
}
