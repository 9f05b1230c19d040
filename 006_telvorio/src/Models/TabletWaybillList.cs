/*
 * Form models for tablet waybill screens: a list of outbound invoices plus going and coming
 * waybills, and a single invoice with its contract number.
 */
using System.Collections.Generic;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class TabletWaybillList: QuabeRio.FormModel {
		public List<invoice> outboundWaybills { get; set; }
		public List<waybill> goingWaybills { get; set; }
		public List<waybill> comingWaybills { get; set; }
	}

	public class TabletWaybill : QuabeRio.FormModel {
		public invoice item { get; set; }
		public string contract_number { get; set; }
	}
}
