/*
 * Data-only row for a product on a document: purchase and actual sizes, volumes, several price
 * fields, treatment and finishing state, and the id of the owning waybill. Rounding hints follow
 * the pattern of the other product rows, with cost the one amount at 4.
 */
using System;
using QuabeRio;

namespace telvorio.Models
{
  public class product_on_waybillGridViewModel
  {
    public int id { get; set; }
    public string number { get; set; }
    public string number_legacy { get; set; }
    public string mark { get; set; }
    public string article_base { get; set; }
    public string article_der { get; set; }
    public string species { get; set; }
    public string grade { get; set; }
    /// <summary>
    /// Purchase height, width and volume come before the actual ones and share their rounding, 2
    /// for sizes and 3 for volume.
    /// </summary>
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? running_meters { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int length { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int ppp { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume { get; set; }
    public bool mp { get; set; }
    public string cert { get; set; }
    public string comment { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? price_previous_tr_c { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? base_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_base_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_treatment_all { get; set; }
    /// <summary>
    /// cost carries NumberRounding 4, finer than the 2 on the price fields around it.
    /// </summary>
    [QuabeRioModel(NumberRounding = 4)]
    public decimal? cost { get; set; }
    public string hall { get; set; }
    public bool kd { get; set; }
    public DateTime? actual_finished { get; set; }
    public bool finished { get; set; }
    public bool clear { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? humidity { get; set; }
    /// <summary>
    /// waybill_id is a non-nullable int, so every row holds one, reading 0 if never assigned.
    /// </summary>
    public int waybill_id { get; set; }
    public string treatment_refinement { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? square_meters { get; set; }
  }
}
