/*
 * Plain data holder for one product row: numbers and marks, purchase and actual sizes, volumes,
 * entry and exit dates, and treatment details, with rounding hints on most numeric members. It has
 * no methods, so every value comes from whoever populates it.
 */
using System;
using QuabeRio;

namespace telvorio.Models
{
  public class product_on_bookingGridViewModel
  {
    public int id { get; set; }
    public string number { get; set; }
    public bool present { get; set; }
    /// <summary>
    /// A nullable bool has three states, true, false and null, so a row with no rule result stays
    /// apart from one that does not match.
    /// </summary>
    public bool? match_rules { get; set; }
    public string mark { get; set; }
    public string number_legacy { get; set; }
    public string article_base { get; set; }
    public string species { get; set; }
    /// <summary>
    /// Purchase and actual height and width sit side by side with equal rounding, so both can be
    /// shown for the same product.
    /// </summary>
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int length { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int ppp { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? running_meters { get; set; }
    public string comment { get; set; }
    public int filter_id { get; set; }
    public int? location_id { get; set; }
    /// <summary>
    /// These dates are nullable, unlike the work-list times, so null marks a product with no such
    /// entry or exit date.
    /// </summary>
    public DateTime? in_date { get; set; }
    public DateTime? in_date_pack { get; set; }
    public DateTime? out_date { get; set; }
    public DateTime? out_date_pack { get; set; }
    public int? bench_group_id_made { get; set; }
    public int? bench_group_id_used { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? minibundle_total { get; set; }
    public int? treatment_paint_group_id { get; set; }
    public DateTime? actual_finished { get; set; }
    public bool finished { get; set; }
    public bool clear { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? humidity { get; set; }
    public string treatment_refinement { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? kd_percent { get; set; }
    public decimal? square_meters { get; set; }
  }
}
