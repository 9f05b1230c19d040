/*
 * Entity row for material sent to processing, adding to product_processing_report_common each
 * batch's dimensions, meters, volumes, times, order, bench, certificate and species data. Its
 * fields match product_processing_report_out one for one, except for the length limit on number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// töötlemisele saadetud materjal
    /// </summary>
    public partial class product_processing_report_in : product_processing_report_common
	{
        /// <summary>
        /// On non-nullable value types such as this, [Required] cannot fail, because they never
        /// hold null; only the string attributes can reject a value here.
        /// </summary>
        [Required]
        public int id { get; set; }
        [Required]
        public decimal  meters { get; set; }
        /// <summary>
        /// Allows 53 characters, while the out report allows only 47.
        /// </summary>
        [StringLength(53)]
        public string number { get; set; }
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
        /// start_time, sent_time and due_time are non-nullable, so an unset time is
        /// DateTime.MinValue, not null.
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
        /// Required with AllowEmptyStrings, so an empty bench passes validation but null fails.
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
    // product_processing_report_in.cs
}
