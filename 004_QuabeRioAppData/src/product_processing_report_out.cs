/*
 * Entity row for material received back from processing, with the same dimension, meters, volume,
 * time, order, bench, certificate and species fields as product_processing_report_in, on top of
 * product_processing_report_common.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// ärasaadud materjal
    /// </summary>
    public partial class product_processing_report_out : product_processing_report_common
	{
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Capped at 47 characters, against 53 on the in report, so a number of 48 to 53 characters
        /// copied from an incoming row fails validation here.
        /// </summary>
        [StringLength(47)]
        public string number { get; set; }
        [Required]
        public decimal meters { get; set; }
        [StringLength(151)]
        public string wood { get; set; }
        [Required]
        public decimal height_sales { get; set; }
        [Required]
        public decimal width_sales { get; set; }
        [Required]
        public int length { get; set; }
        [Required]
        public int ppp { get; set; }
        [Required]
        public decimal volume_purchase { get; set; }
        [Required]
        public decimal volume_sales { get; set; }
        public int? processing_partition_id { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        [StringLength(1000)]
        public string comment { get; set; }
        public int? work_number { get; set; }
        /// <summary>
        /// These three times are non-nullable, so an unset value is DateTime.MinValue and
        /// [Required] does not catch it.
        /// </summary>
        [Required]
        public DateTime start_time { get; set; }
        [Required]
        public DateTime sent_time { get; set; }
        [Required]
        public DateTime due_time { get; set; }
        [Required]
        public int processing_order_id { get; set; }
        /// <summary>
        /// An empty bench passes validation; null does not.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string bench { get; set; }
        public int? cert_id { get; set; }
        [StringLength(100)]
        public string cert { get; set; }
        [Required]
        public bool sent { get; set; }
        [Required]
        public bool through { get; set; }
        [Required]
        public int work_id { get; set; }
        [Required]
        public int species_id { get; set; }
        [Required]
        public bool h5630 { get; set; }
        [Required]
        public bool ht5630 { get; set; }
        [Required]
        public int account_id_executor { get; set; }
    }
    // product_processing_report_out.cs
}
