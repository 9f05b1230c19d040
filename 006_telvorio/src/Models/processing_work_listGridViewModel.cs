/*
 * Plain data holder with only auto-properties and no behaviour: each instance is one flat row of
 * identifiers, times, paired out and in quantities and prices, and text fields. Numeric members
 * carry QuabeRioModel NumberRounding values by kind: 0 for pack counts, 1 for hours, 2 for price,
 * cost and change amounts, 3 for volumes and meters, and 4 for the two treat amounts. Whoever
 * fills the object sets every value, and nothing here computes or validates them.
 */
using System;
using QuabeRio;

namespace telvorio.Models
{
  public class processing_work_listGridViewModel
  {
    public string number_full { get; set; }
    public string order_number_full { get; set; }
    /// <summary>
    /// A non-nullable int like this reads 0 when never assigned, so an unset bench looks the same
    /// as id 0; the nullable group id next to it uses null for that case.
    /// </summary>
    public int processing_bench_id { get; set; }
    public int location_id { get; set; }
    public int? processing_bench_group_id { get; set; }
    public int id { get; set; }
    /// <summary>
    /// DateTime is not nullable here, so an unassigned time reads DateTime.MinValue rather than
    /// null; the same holds for due_time, stock_make and stock_use.
    /// </summary>
    public DateTime start_time { get; set; }
    public DateTime due_time { get; set; }
    public DateTime stock_make { get; set; }
    public DateTime stock_use { get; set; }
    /// <summary>
    /// The rounding value is only attribute data and does not change what the setter stores, so
    /// 2.375 assigned here stays 2.375.
    /// </summary>
    [QuabeRioModel(NumberRounding = 1)]
    public decimal? duration_hours { get; set; }
    public int? work_status_id { get; set; }
    public bool order_finished { get; set; }
    public int? processing_work_group_id { get; set; }
    public string comment { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? price { get; set; }
    public int? price_basis_id { get; set; }
    public int processing_order_id { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? out_pack_count { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? in_pack_count { get; set; }
    /// <summary>
    /// Out and in members come in pairs with the same rounding, so each pair is shown at one
    /// precision.
    /// </summary>
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? out_volume_sales { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? in_volume_sales { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? out_base_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? out_base_price_initial { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? in_base_price { get; set; }
    [QuabeRioModel(NumberRounding = 4)]
    public decimal? out_prev_treat { get; set; }
    [QuabeRioModel(NumberRounding = 4)]
    public decimal? in_all_treat { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? out_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? in_price { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? out_volume_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? in_volume_purchase { get; set; }
    public string orderer_name { get; set; }
    public string executor_name { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? out_meters { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? in_meters { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? value_change { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? price_production { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? packs_through { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? volume_through { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? meters_through { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? treatment_cost { get; set; }
    public string invoice_nr { get; set; }
    public string waybill_nr { get; set; }
    public bool archived { get; set; }
  }
}
