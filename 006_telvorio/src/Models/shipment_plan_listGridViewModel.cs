/*
 * Grid row for one planned line of a shipment, held as plain properties with no logic. Volumes
 * carry three-place rounding and pack counts carry zero. The contract-side figures sit beside the
 * booked and in-stock ones.
 */
using QuabeRio;
namespace telvorio.Models
{
	using QuabeRio.AppData;
	
	/// <summary>
	/// Class shipment_plan_listGridViewModel.
	/// </summary>
	public class shipment_plan_listGridViewModel
	{
		/// <summary>
		/// shipment_id is required but id is a nullable int, so a row can exist without an id of
		/// its own.
		/// </summary>
		public int shipment_id { get; set; }
		public int? id { get; set; }
		public string comment_supply { get; set; }
		public string markings_contract { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? packs { get; set; }
		/// <summary>
		/// in_stock_port and in_stock_elsewhere are two separate nullable volumes, each kept at
		/// three places.
		/// </summary>
		[QuabeRioModel(NumberRounding = 3)] public decimal? in_stock_port { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? in_stock_elsewhere { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? volume_contract { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? packs_contract { get; set; }
		public string goods { get; set; }
		public string goods_sizes2 { get; set; }
		public string goods_sizes3 { get; set; }
		public string export { get; set; }
		public int? destination_id { get; set; }
		public string destination { get; set; }
		public int account_id { get; set; }
		public string account { get; set; }
		public string contract { get; set; }
		public string shipment_info { get; set; }
		public int contract_id { get; set; }
		public string markings { get; set; }
		[QuabeRioModel(NumberRounding = 3)] public decimal? booked_volume { get; set; }
		[QuabeRioModel(NumberRounding = 0)] public int? booked_packs { get; set; }
		public string comment { get; set; }
		public bool done { get; set; }
		public string status_to_customer { get; set; }
		/// <summary>
		/// packs_both is a string, not a number, unlike the other pack columns.
		/// </summary>
		public string packs_both { get; set; }
		public int contract_goods_id { get; set; }
		public int account_id_port { get; set; }
		
	}
}
