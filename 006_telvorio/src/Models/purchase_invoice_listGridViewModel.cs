/*
 * One purchase invoice row for a grid, held as plain properties with no behaviour of its own. The
 * amount columns carry NumberRounding 2 and the exchange rate carries 6.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class purchase_invoice_listGridViewModel.
	/// </summary>
	public class purchase_invoice_listGridViewModel
	{
		public int id { get; set; }
		public string number { get; set; }
		public string number_our_full { get; set; }
		/// <summary>
		/// sentdate is the only required date here; due, locked and external_date are nullable.
		/// </summary>
		public System.DateTime sentdate { get; set; }
		public DateTime? due { get; set; }
		public string account { get; set; }
		public int supplier_country_id { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? volume_value { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total_value { get; set; }
		/// <summary>
		/// total is a non-nullable decimal, unlike the other amounts, so an unset row reads 0
		/// rather than null.
		/// </summary>
		[QuabeRioModel(NumberRounding = 2)] public decimal total { get; set; }
		public int currency_id { get; set; }
		/// <summary>
		/// rate keeps six places, against two for every other decimal in this row.
		/// </summary>
		[QuabeRioModel(NumberRounding = 6)] public decimal? rate { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? paid { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? topay { get; set; }
		public bool ispaid { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? discrepancy { get; set; }
		public bool value_off { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? rounding_correction { get; set; }
		[QuabeRioModel(NumberRounding = 2)] public decimal? total_value_vat_corrected { get; set; }
		public DateTime? locked { get; set; }
		public string external_number { get; set; }
		public DateTime? external_date { get; set; }
		public int? representor_id { get; set; }
		public bool archived { get; set; }
		public int? expenses_category_id { get; set; }
		public string comment { get; set; }
		
	}
}
