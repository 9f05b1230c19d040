/*
 * Holds one purchase invoice line's description, quantity and price as a plain data class with no
 * logic.
 */
using System.Linq.Expressions;
using System.Xml.Serialization;
using QuabeRio;
using QuabeRio.AppData;
using System.Web;
using static telvorio.Classes.DataExtensionMethods;

namespace telvorio.Classes.Import.Merit
{
  public class PurchaseInvoiceRow
  {
    public string Description { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
  }
}
