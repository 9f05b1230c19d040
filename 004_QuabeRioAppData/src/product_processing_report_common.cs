/*
 * Declares a flat, fully settable record shape for processing report rows. It carries work and
 * order ids, wood and sales dimensions, purchase and sales volumes, scheduling times, bench,
 * certificate and status flags.
 */
using System;
namespace QuabeRio.AppData
{
	public interface product_processing_report_common
	{
		int id { get; set; }
		string number { get; set; }
		string wood { get; set; }
		decimal height_sales { get; set; }
		decimal width_sales { get; set; }
		int length { get; set; }
		int ppp { get; set; }
		decimal volume_purchase { get; set; }
		decimal volume_sales { get; set; }
		int? processing_partition_id { get; set; }
		string mark { get; set; }
		string comment { get; set; }
		int? work_number { get; set; }
		/// <summary>
		/// All three times are non-nullable, unlike work_number and cert_id, so every row must hold
		/// a value for each.
		/// </summary>
		DateTime start_time { get; set; }
		DateTime due_time { get; set; }
		DateTime sent_time { get; set; }
		int processing_order_id { get; set; }
		string bench { get; set; }
		int? cert_id { get; set; }
		string cert { get; set; }
		bool through { get; set; }
		bool sent { get; set; }
		int work_id { get; set; }
		int species_id { get; set; }
		int account_id_executor { get; set; }
		decimal meters { get; set; }
		bool h5630 { get; set; }
		bool ht5630 { get; set; }
	}
}
