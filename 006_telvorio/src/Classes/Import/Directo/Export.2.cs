using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Import.Directo
{
  public partial class Export
  {
    /// <summary>
    /// The Directo invoice of a sales invoice: customer by its external code, one line per
    /// invoice row, amounts without VAT on the lines and the total with VAT.
    /// </summary>
    public static invoicesInvoice InvoiceData(EntitiesB db, invoice invoice)
    {
      var customer = invoice.account_customer;
      var total = invoice.invoice_row.Sum(m => m.total_price);
      return new invoicesInvoice
      {
        ID = invoice.id,
        appkey = Global.AppSettingStr("woody_directo_api_key"),
        number = invoice.number,
        numberSpecified = true,
        customer = customer?.external_code,
        name = customer?.name,
        date = invoice.sentdate,
        dateSpecified = true,
        duedate = invoice.duedate,
        duedateSpecified = true,
        transaction = invoice.spec_date ?? invoice.sentdate,
        transactionSpecified = true,
        term = invoice.days?.ToString(),
        currencySpecified = false,
        totalWithVAT = total + total * (invoice.vat?.tax_percent_value ?? 0),
        totalWithVATSpecified = true,
        line = invoice.invoice_row.Select(r => new line
        {
          item = r.article?.external_code,
          name = r.row_text,
          qty = r.quantity,
          qtySpecified = true,
          unitpricewovat = r.price,
          unitpricewovatSpecified = true,
        }).ToArray(),
      };
    }
  }

}
