/*
 * Flat data holder for one product line: identifiers and article texts, treatment flags,
 * dimensions and volume, price fields and finishing state, with no behaviour of its own. Numeric
 * members carry NumberRounding 2 for sizes, prices and square meters, 0 for length, counts and
 * humidity, and 3 for volume and running meters.
 */
using System;
using QuabeRio;

namespace telvorio.Models
{
  public class product_on_specGridViewModel
  {
    public int id { get; set; }
    public string number { get; set; }
    public string number_legacy { get; set; }
    public string article_base { get; set; }
    public string article_der { get; set; }
    public string species { get; set; }
    public string grade { get; set; }
    /// <summary>
    /// The treatment flags are plain bools, so each reads false when never set; other holds free
    /// text beside them.
    /// </summary>
    public bool kd { get; set; }
    public bool h5630 { get; set; }
    public bool tanalith { get; set; }
    public bool creol { get; set; }
    public string other { get; set; }
    public int? processing_partition_id { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int length { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int ppp { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? running_meters { get; set; }
    public bool mp { get; set; }
    public string mark { get; set; }
    public bool present { get; set; }
    public string comment { get; set; }
    public string contract_delivery { get; set; }
    public string cert { get; set; }
    /// <summary>
    /// Both prices are nullable, so a missing price stays null instead of reading as zero.
    /// </summary>
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? base_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? sales_price { get; set; }
    public bool ht5630 { get; set; }
    public int? invoice_id { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? minibundle_total { get; set; }
    public int? treatment_paint_group_id { get; set; }
    /// <summary>
    /// actual_finished is nullable while finished is a plain bool; they are set separately and
    /// nothing here keeps them consistent.
    /// </summary>
    public DateTime? actual_finished { get; set; }
    public bool finished { get; set; }
    public bool clear { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? humidity { get; set; }
    public string treatment_refinement { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? square_meters { get; set; }
  }
}
