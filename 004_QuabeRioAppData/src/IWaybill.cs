/*
 * Describes a waybill by id, external and optional numbers, a purchase flag, load moves and
 * account_id_to.
 */
using System.Collections.Generic;

namespace QuabeRio.AppData
{
	public interface IWaybill
	{
		int id { get; set; }
		string external_number { get; }
		int? number { get; }
		bool purchase { get; }
		ICollection<load_move> load_move { get; set; }
		int account_id_to { get; set; }
	}
}
