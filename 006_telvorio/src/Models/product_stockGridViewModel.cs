/*
 * Broadest product row in this set: one flat object carrying stock and location ids, physical
 * properties, whole and per-piece sizes and volumes, treatment ids and flags, prices at pack,
 * meter and piece level, contract links, and entry and exit details. It has no methods and
 * computes nothing, so values that relate to each other, such as volume and volume_piece, are
 * stored as given and can disagree. Rounding hints follow the shared pattern: 0 for lengths and
 * counts, 2 for sizes and prices, 3 for volumes, meters and square meters.
 */
using System;
using QuabeRio;

namespace telvorio.Models
{
  public class product_stockGridViewModel
  {
    public int id { get; set; }
    public string number { get; set; }
    public string number_legacy { get; set; }
    public string article_base { get; set; }
    public string article_der { get; set; }
    /// <summary>
    /// stock_id is a non-nullable int with stock holding its text next to it; contract_id and
    /// contract pair up the same way further down.
    /// </summary>
    public int stock_id { get; set; }
    public string stock { get; set; }
    public int? hall_id { get; set; }
    public bool present { get; set; }
    public int species_id { get; set; }
    public int? grade_id { get; set; }
    public int? glue_id { get; set; }
    public int? sawing_pattern_id { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? humidity { get; set; }
    public bool finger_jointed { get; set; }
    public bool edge_glued { get; set; }
    public bool clear { get; set; }
    public int? processing_partition_id { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal height_purchase { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal width_purchase { get; set; }
    /// <summary>
    /// The undersize values are nullable, unlike height, width and their purchase forms, so null
    /// means none recorded.
    /// </summary>
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? height_undersize { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? width_undersize { get; set; }
    /// <summary>
    /// Whole and per-piece values come in pairs: length with length_piece, ppp with ppp_piece, and
    /// further down running_meters and volume with their piece forms; of these only the whole
    /// running_meters is nullable.
    /// </summary>
    [QuabeRioModel(NumberRounding = 0)]
    public int length { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int length_piece { get; set; }
    public int? length_mix_id { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int ppp { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int ppp_piece { get; set; }
    public bool finished { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? minibundle_total { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? running_meters { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal running_meters_piece { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal? square_meters { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume_piece { get; set; }
    [QuabeRioModel(NumberRounding = 3)]
    public decimal volume_purchase { get; set; }
    public string mark { get; set; }
    public int? owner_id { get; set; }
    public bool own { get; set; }
    public string comment { get; set; }
    public int? contract_id { get; set; }
    public string contract { get; set; }
    /// <summary>
    /// isok is a nullable bool, so null stays distinct from false.
    /// </summary>
    public bool? isok { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? length_min { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? row { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? delivery { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int? length_max { get; set; }
    public int? customer_id { get; set; }
    public int? location_id { get; set; }
    public string number_original { get; set; }
    public int? product_group_id { get; set; }
    public int? shipment_id { get; set; }
    public int? product_supply_id { get; set; }
    /// <summary>
    /// Each treatment flag is a plain bool reading false when unset, while the treatment id members
    /// are nullable and use null for none.
    /// </summary>
    public bool kd { get; set; }
    public bool h5630 { get; set; }
    public bool ht5630 { get; set; }
    public bool tanalith { get; set; }
    public bool creol { get; set; }
    public string other { get; set; }
    public int? treatment_id { get; set; }
    public int? treatment_paint_id { get; set; }
    public int? treatment_paint_group_id { get; set; }
    public int? treatment_shape_id { get; set; }
    public int? treatment_impregnation_id { get; set; }
    public string treatment_refinement { get; set; }
    public bool painted { get; set; }
    public int? packaging_id { get; set; }
    public string cert { get; set; }
    public bool bron { get; set; }
    /// <summary>
    /// All price figures are nullable decimals with rounding 2, grouped as net, pack, per meter and
    /// per piece, most with a matching sales form.
    /// </summary>
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? net_base_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? net_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? sales_price { get; set; }
    public int? contract_delivery_id { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_base_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_sales_price { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? price_meters { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? sales_price_meters { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? price_piece { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? sales_price_piece { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_price_production { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_treatment_previous { get; set; }
    public string purchase_contract { get; set; }
    public int? purchase_contract_id { get; set; }
    public int? sawmill_id { get; set; }
    public int? act_id { get; set; }
    /// <summary>
    /// Entry and exit mirror each other: the in_ date, pack date, doc and details against the out_
    /// set, each with bench, location and bench group ids for where the product was made or used.
    /// </summary>
    public DateTime? in_date { get; set; }
    public DateTime? in_date_pack { get; set; }
    public string in_doc { get; set; }
    public string in_details { get; set; }
    public DateTime? actual_finished { get; set; }
    public int? bench_made_id { get; set; }
    public int? location_made_id { get; set; }
    public int? bench_group_id_made { get; set; }
    public int? invoice_id { get; set; }
    public bool mp { get; set; }
    public DateTime? out_date { get; set; }
    public DateTime? out_date_pack { get; set; }
    public string out_doc { get; set; }
    public string out_details { get; set; }
    public int? bench_used_id { get; set; }
    public int? location_used_id { get; set; }
    public int? bench_group_id_used { get; set; }
    public int? country_id { get; set; }
    public string number1 { get; set; }
    /// <summary>
    /// number2 is a nullable Int64 with rounding 0, the only 64-bit member in the class; number1
    /// and number3 beside it are strings.
    /// </summary>
    [QuabeRioModel(NumberRounding = 0)]
    public Int64? number2 { get; set; }
    public string number3 { get; set; }
    public int filter_id { get; set; }
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? pack_price_change { get; set; }
    /// <summary>
    /// The two processing work ids are nullable, but related_id between them is a plain int that
    /// reads 0 when unset.
    /// </summary>
    public int? processing_work_id_in { get; set; }
    public int related_id { get; set; }
    public int? processing_work_id_out { get; set; }
    [QuabeRioModel(NumberRounding = 0)]
    public int lengths { get; set; }
    public int? article_type_id { get; set; }
    public int? article_group_id { get; set; }
    public int? profile_id { get; set; }
    public bool planed { get; set; }
    public int? profile_group_id { get; set; }
    /// <summary>
    /// delivery_mismatched is a plain bool set by the populating code; nothing in this class
    /// compares fields to derive it.
    /// </summary>
    public bool delivery_mismatched { get; set; }
  }
}
