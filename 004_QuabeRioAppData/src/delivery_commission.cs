/*
 * Links one invoice row to one contract delivery by required ids, with an optional volume and an
 * archived flag, and exposes both linked objects as virtual navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class delivery_commission
	{
		[Required]
		public int id { get; set; }
		[Required]
		public int invoice_row_id { get; set; }
		[Required]
		public int contract_delivery_id { get; set; }
		[Required]
		public bool archived { get; set; }
		public Nullable<decimal> volume { get; set; }

		public virtual contract_delivery contract_delivery { get; set; }
		public virtual invoice_row invoice_row { get; set; }
	}
}
