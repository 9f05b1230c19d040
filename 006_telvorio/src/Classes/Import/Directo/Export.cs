using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Net;
using System.IO;
using QuabeRio;
using QuabeRio.AppData;
using System.Web;
using System.Web.Security;
using System.Data.Entity;
using static telvorio.Classes.DataExtensionMethods;
using System.Text;


namespace telvorio.Classes.Import.Directo
{
  public partial class Export
  {

    public static QuabeRio.AppData.invoice LoadInvoice(EntitiesB db, int id)
    {
      var invoice =
        db.invoice_row
          .Include(m => m.invoice.currency)
          .Include(m => m.invoice.account3.country)
          .Include(m => m.article.article2)
          .Include(m => m.invoice.vat)
          .Where(m => m.invoice_id == id)
          .Select(m => m.invoice)
          .Distinct()
          .SingleOrDefault();

      return invoice;
    }

    public static string PostInvoice(EntitiesB db, int id)
    {
      string result;

      QuabeRio.AppData.invoice invoice = LoadInvoice(db, id);

      if (invoice == null)
        result = "Invoice with ID " + id.ToString() + " not found.";
      else if (!String.IsNullOrEmpty(invoice.external_number))
        result = "Already Posted ID " + id.ToString() + ". The changes need to be done manually in Directo.";
      else
      {
        invoicesInvoice i = InvoiceData(db, invoice);

        string t = SendInvoice(i);

        Global.EFSave(db, true, true);

        result = "Invoice was successfully sent to Directo.";
      }

      return result;
    }

    public static string SendInvoice(invoicesInvoice e)
    {
      return PostIt(e, "sendinvoice");
    }

    public static string PostIt(invoicesInvoice e, string endpoint)
    {
      invoices invoices = new invoices();
      invoices.invoice = new invoicesInvoice[1];
      invoices.invoice[0] = e;
      string xmldata = Global.SerializeXml(invoices, typeof(invoices));
      UTF8Encoding encoding = new UTF8Encoding();
      byte[] data = encoding.GetBytes("put=1&what=invoice&xmldata=" + HttpUtility.UrlEncode(xmldata));

      string url = Global.AppSettingStr("woody_directo_api_endpoint");

      WebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(url));

      req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
      req.Method = "POST";
      req.ContentLength = data.Length;
      Stream stream = req.GetRequestStream();
      stream.Write(data, 0, data.Length);
      stream.Close();

      string result = "";
      string re = "";
      WebResponse response;
      try
      {
        response = req.GetResponse();
      }
      catch (WebException webException)
      {
        response = webException.Response;
        re = "WebException ERROR: ";
      }
      using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
      {
        result = re + reader.ReadToEnd();
      }

      string reply = null;
      try
      {
        reply = result;
      }
      catch (Exception ex)
      {

        Exception e2 = new Exception("Woodpecker Invoice " + e.number + " (id: " + e.ID + ") to Directo error: " + result, ex);
        throw e2;
      }
      if (reply == null) throw new Exception("Woodpecker Invoice " + e.number + " (id: " + e.ID + ") to Directo error: coult not deserialize response: " + result);

      return reply;
    }




  }

  #region soap objects

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
  public partial class invoices
  {

    private invoicesInvoice[] invoiceField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("invoice", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public invoicesInvoice[] invoice
    {
      get
      {
        return this.invoiceField;
      }
      set
      {
        this.invoiceField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class invoicesInvoice
  {

    private line[] lineField;

    private string appkeyField;

    private int numberField;

    private bool numberFieldSpecified;

    private string customerField;

    private string nameField;

    private System.DateTime dateField;

    private bool dateFieldSpecified;

    private System.DateTime duedateField;

    private bool duedateFieldSpecified;

    private string termField;

    private System.DateTime transactionField;

    private bool transactionFieldSpecified;

    private string warehouseField;

    private string objectField;

    private int vatzoneField;

    private bool vatzoneFieldSpecified;

    private int vatregnoField;

    private bool vatregnoFieldSpecified;

    private int currencyField;

    private bool currencyFieldSpecified;

    private decimal totalWithVATField;

    private bool totalWithVATFieldSpecified;

    private int creditedinvField;

    private bool creditedinvFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("line")]
    public line[] line
    {
      get
      {
        return this.lineField;
      }
      set
      {
        this.lineField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string appkey
    {
      get
      {
        return this.appkeyField;
      }
      set
      {
        this.appkeyField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number
    {
      get
      {
        return this.numberField;
      }
      set
      {
        this.numberField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberSpecified
    {
      get
      {
        return this.numberFieldSpecified;
      }
      set
      {
        this.numberFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string customer
    {
      get
      {
        return this.customerField;
      }
      set
      {
        this.customerField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name
    {
      get
      {
        return this.nameField;
      }
      set
      {
        this.nameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime date
    {
      get
      {
        return this.dateField;
      }
      set
      {
        this.dateField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dateSpecified
    {
      get
      {
        return this.dateFieldSpecified;
      }
      set
      {
        this.dateFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime duedate
    {
      get
      {
        return this.duedateField;
      }
      set
      {
        this.duedateField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool duedateSpecified
    {
      get
      {
        return this.duedateFieldSpecified;
      }
      set
      {
        this.duedateFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string term
    {
      get
      {
        return this.termField;
      }
      set
      {
        this.termField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime transaction
    {
      get
      {
        return this.transactionField;
      }
      set
      {
        this.transactionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool transactionSpecified
    {
      get
      {
        return this.transactionFieldSpecified;
      }
      set
      {
        this.transactionFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string warehouse
    {
      get
      {
        return this.warehouseField;
      }
      set
      {
        this.warehouseField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @object
    {
      get
      {
        return this.objectField;
      }
      set
      {
        this.objectField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int vatzone
    {
      get
      {
        return this.vatzoneField;
      }
      set
      {
        this.vatzoneField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vatzoneSpecified
    {
      get
      {
        return this.vatzoneFieldSpecified;
      }
      set
      {
        this.vatzoneFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int vatregno
    {
      get
      {
        return this.vatregnoField;
      }
      set
      {
        this.vatregnoField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vatregnoSpecified
    {
      get
      {
        return this.vatregnoFieldSpecified;
      }
      set
      {
        this.vatregnoFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int currency
    {
      get
      {
        return this.currencyField;
      }
      set
      {
        this.currencyField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool currencySpecified
    {
      get
      {
        return this.currencyFieldSpecified;
      }
      set
      {
        this.currencyFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal totalWithVAT
    {
      get
      {
        return this.totalWithVATField;
      }
      set
      {
        this.totalWithVATField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalWithVATSpecified
    {
      get
      {
        return this.totalWithVATFieldSpecified;
      }
      set
      {
        this.totalWithVATFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int creditedinv
    {
      get
      {
        return this.creditedinvField;
      }
      set
      {
        this.creditedinvField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool creditedinvSpecified
    {
      get
      {
        return this.creditedinvFieldSpecified;
      }
      set
      {
        this.creditedinvFieldSpecified = value;
      }
    }

    // additional fields for internal use
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public int ID { get; set; }

    public invoicesInvoice()
    {
      dateSpecified = true;
      duedateSpecified = true;
      totalWithVATSpecified = true;
      numberSpecified = true;
     }

  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
  public partial class line
  {

    private string itemField;

    private decimal qtyField;

    private bool qtyFieldSpecified;

    private string nameField;

    private decimal unitpricewovatField;

    private bool unitpricewovatFieldSpecified;

    private decimal totalwovatField;

    private bool totalwovatFieldSpecified;

    private string warehouseField;

    private int vatcodeField;

    private bool vatcodeFieldSpecified;

    private string accountField;

    private string objectField;

    private int rnField;

    private bool rnFieldSpecified;

    private int rvField;

    private bool rvFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string item
    {
      get
      {
        return this.itemField;
      }
      set
      {
        this.itemField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal qty
    {
      get
      {
        return this.qtyField;
      }
      set
      {
        this.qtyField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool qtySpecified
    {
      get
      {
        return this.qtyFieldSpecified;
      }
      set
      {
        this.qtyFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name
    {
      get
      {
        return this.nameField;
      }
      set
      {
        this.nameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal unitpricewovat
    {
      get
      {
        return this.unitpricewovatField;
      }
      set
      {
        this.unitpricewovatField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool unitpricewovatSpecified
    {
      get
      {
        return this.unitpricewovatFieldSpecified;
      }
      set
      {
        this.unitpricewovatFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal totalwovat
    {
      get
      {
        return this.totalwovatField;
      }
      set
      {
        this.totalwovatField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalwovatSpecified
    {
      get
      {
        return this.totalwovatFieldSpecified;
      }
      set
      {
        this.totalwovatFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string warehouse
    {
      get
      {
        return this.warehouseField;
      }
      set
      {
        this.warehouseField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int vatcode
    {
      get
      {
        return this.vatcodeField;
      }
      set
      {
        this.vatcodeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vatcodeSpecified
    {
      get
      {
        return this.vatcodeFieldSpecified;
      }
      set
      {
        this.vatcodeFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string account
    {
      get
      {
        return this.accountField;
      }
      set
      {
        this.accountField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @object
    {
      get
      {
        return this.objectField;
      }
      set
      {
        this.objectField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int rn
    {
      get
      {
        return this.rnField;
      }
      set
      {
        this.rnField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rnSpecified
    {
      get
      {
        return this.rnFieldSpecified;
      }
      set
      {
        this.rnFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int rv
    {
      get
      {
        return this.rvField;
      }
      set
      {
        this.rvField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rvSpecified
    {
      get
      {
        return this.rvFieldSpecified;
      }
      set
      {
        this.rvFieldSpecified = value;
      }
    }

    public line()
    {
      qtySpecified = true;
      unitpricewovatSpecified = true;
      totalwovatSpecified = true;
      vatcodeSpecified = true;
      rnSpecified = true;
      rvSpecified = true;
    }

  }
  #endregion
}
