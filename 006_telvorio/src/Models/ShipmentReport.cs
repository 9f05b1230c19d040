/*
 * Defines a grid model for shipment reports and a CsvHelper class map that sets the header names
 * and positions of invoice_shipment_report fields in CSV output or input.
 */
using System.Web;
using QuabeRio;
using CsvHelper.Configuration;
using QuabeRio.AppData;

namespace telvorio.Models
{
	public class ShipmentReport : GridViewModel
	{
        public int id { get; set; }

		/// <summary>
		/// Passes fixed arguments to the GridViewModel base constructor; the body adds nothing.
		/// </summary>
		public ShipmentReport() : base("",20,true)
		{

		}
	}

public sealed class ShipmentReportViewModelMap : ClassMap<invoice_shipment_report>
{
	public ShipmentReportViewModelMap()
	{
		// In CsvHelper, NameIndex selects which occurrence of a repeated header name binds to the
		// member; here the indexes run from 2 to 16 in field order.
		this.Map(m => m.number_full).Name("Spec Nr").NameIndex(2);
		this.Map(m => m.account).Name("Account").NameIndex(3);
		this.Map(m => m.contract).Name("contract").NameIndex(4);
		this.Map(m => m.mark).Name("Mark").NameIndex(5);
		this.Map(m => m.packs).Name("Packs").NameIndex(6);
		this.Map(m => m.volume).Name("Volume").NameIndex(7);
		this.Map(m => m.total).Name("Total").NameIndex(8);
		this.Map(m => m.freight).Name("Freight").NameIndex(9);
		this.Map(m => m.insurance).Name("Insurance").NameIndex(10);
		this.Map(m => m.baf).Name("BAF").NameIndex(11);
		this.Map(m => m.inland).Name("Inland").NameIndex(12);
		this.Map(m => m.expenses_other).Name("Expenses Other").NameIndex(13);
		this.Map(m => m.comm).Name("Comm").NameIndex(14);
		this.Map(m => m.fas).Name("FAS").NameIndex(15);
		this.Map(m => m.net_pay).Name("Net Pay").NameIndex(16);
	}
}
}
