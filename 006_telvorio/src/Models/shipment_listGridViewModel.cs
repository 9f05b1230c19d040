/*
 * Grid row for a shipment, held as plain properties with no behaviour; week is a nullable whole
 * number tagged with zero rounding.
 */
using QuabeRio;
namespace telvorio.Models
{
	using System;
	
	/// <summary>
	/// Class shipment_listGridViewModel.
	/// </summary>
	public class shipment_listGridViewModel
	{
		public int id { get; set; }
		public string name { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? week { get; set; }
		public DateTime startdate { get; set; }
		public DateTime? ETA { get; set; }
		/// <summary>
		/// port_id is required and destination_id is optional, and each has a name string beside
		/// it.
		/// </summary>
		public int port_id { get; set; }
		public string port { get; set; }
		public int? destination_id { get; set; }
		public string destination { get; set; }
		public string thc { get; set; }
		public string bl_nr { get; set; }
		public bool archived { get; set; }
		public string comment { get; set; }
		
	}
}
