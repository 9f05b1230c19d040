/*
 * Holds one stock product row as a flat set of auto-properties: ids with their text values, sizes,
 * counts, volumes, flags, prices, dates and document fields. It carries the same members with the
 * same limits as product_stock_booking, except that it has no kd_percent and no match_rules. There
 * are no methods, so any derived value or rule must come from whoever fills the instance. The
 * attributes take effect only when a validator checks the instance; setting a property never
 * throws.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuabeRio.AppData
{
#pragma warning disable 1591
  /// <summary>
  /// The CS1591 suppression around this class lets its public members stay without XML doc
  /// comments.
  /// </summary>
  public class product_stock_no_booking
  {
    
            
    /// <summary>
    /// id is a non-nullable int, so Required cannot reject it; an unset id reads 0.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int id {get;set;}
    
    /// <summary>
    /// number may be null; when validated it must not exceed 47 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(47)]
    public string number {get;set;}
    
    /// <summary>
    /// number_legacy may be null and is capped at 48 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(48)]
    public string number_legacy {get;set;}
    
    /// <summary>
    /// species_id always has a value, 0 by default; the species text is optional and limited to 50
    /// characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int species_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string species {get;set;}
    
    /// <summary>
    /// A null grade_id means no grade id; callers must not treat it as 0.
    /// </summary>
    public int? grade_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string grade {get;set;}
    
    public int? glue_id {get;set;}
    
    public int? sawing_pattern_id {get;set;}
    
    public int? processing_partition_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string processing_partition {get;set;}
    
    /// <summary>
    /// The four main sizes are non-nullable decimals, exact in base 10, and always pass Required.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal height {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal width {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal height_purchase {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal width_purchase {get;set;}
    
    /// <summary>
    /// The undersize sizes are nullable and may be missing.
    /// </summary>
    public Decimal? height_undersize {get;set;}
    
    public Decimal? width_undersize {get;set;}
    
    /// <summary>
    /// length is required; length_min and length_max are optional and unchecked against length or
    /// each other.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int length {get;set;}
    
    public int? length_mix_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string mix {get;set;}
    
    /// <summary>
    /// lengths defaults to 0 like the other plain ints.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int lengths {get;set;}
    
    public int? length_min {get;set;}
    
    public int? length_max {get;set;}
    
    /// <summary>
    /// ppp is an int and cannot hold fractional values.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int ppp {get;set;}
    
    /// <summary>
    /// volume and volume_purchase are stored as given and not derived from the sizes.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal volume {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal volume_purchase {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string mark {get;set;}
    
    public int? owner_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string owner {get;set;}
    
    /// <summary>
    /// own reads false when never set, which still passes Required.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool own {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public int stock_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string stock {get;set;}
    
    public int? hall_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string hall {get;set;}
    
    public int? location_id {get;set;}
    
    /// <summary>
    /// delivery_mismatched, present and done can be set in any combination.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool delivery_mismatched {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool present {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool done {get;set;}
    
    /// <summary>
    /// comment is capped at 1000 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string comment {get;set;}
    
    public int? contract_id {get;set;}
    
    public int? contract_delivery_id {get;set;}
    
    /// <summary>
    /// contract and contract_delivery may hold up to 4000 characters each.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string contract {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string contract_delivery {get;set;}
    
    /// <summary>
    /// isok has three states, and null must be handled apart from false.
    /// </summary>
    public bool? isok {get;set;}
    
    public int? row {get;set;}
    
    public int? delivery {get;set;}
    
    public int? customer_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string customer {get;set;}
    
    public int? product_group_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string product_group {get;set;}
    
    public int? product_supply_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string product_supply {get;set;}
    
    /// <summary>
    /// wrote_off defaults to false.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool wrote_off {get;set;}
    
    /// <summary>
    /// kd, h5630, ht5630, tanalith and creol are independent flags that may all be true together.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool kd {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool h5630 {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool ht5630 {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool tanalith {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool creol {get;set;}
    
    /// <summary>
    /// other is capped at 210 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(210)]
    public string other {get;set;}
    
    public int? cert_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string cert {get;set;}
    
    /// <summary>
    /// bron is a plain bool that defaults to false.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool bron {get;set;}
    
    /// <summary>
    /// All price members are nullable decimals, so a missing price stays null rather than becoming
    /// zero.
    /// </summary>
    public Decimal? base_price {get;set;}
    
    public Decimal? price {get;set;}
    
    public Decimal? net_base_price {get;set;}
    
    public Decimal? pack_base_price {get;set;}
    
    public Decimal? base_price_change {get;set;}
    
    public Decimal? pack_price_change {get;set;}
    
    public Decimal? net_price {get;set;}
    
    public Decimal? pack_price {get;set;}
    
    public Decimal? pack_treatment_previous {get;set;}
    
    public Decimal? price_previous_tr_c {get;set;}
    
    public Decimal? pack_treatment_all {get;set;}
    
    public Decimal? sales_price {get;set;}
    
    public Decimal? pack_sales_price {get;set;}
    
    /// <summary>
    /// contract_length_ranged is a non-nullable bool that reads false when unset.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool contract_length_ranged {get;set;}
    
    public Decimal? pack_price_production {get;set;}
    
    public int? sawmill_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string sawmill {get;set;}
    
    public int? purchase_contract_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string purchase_contract {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string purchase_invoice {get;set;}
    
    /// <summary>
    /// in_date and in_date_pack are nullable and carry no time zone rule in this class.
    /// </summary>
    public DateTime? in_date {get;set;}
    
    public DateTime? in_date_pack {get;set;}
    
    /// <summary>
    /// in_doc and in_details allow up to 4000 characters each.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string in_doc {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string in_details {get;set;}
    
    public int? act_id {get;set;}
    
    public int? processing_work_id_out {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string bench_made {get;set;}
    
    public int? bench_made_id {get;set;}
    
    public int? bench_group_id_made {get;set;}
    
    public int? location_made_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool processing_made {get;set;}
    
    public DateTime? out_date {get;set;}
    
    public DateTime? out_date_pack {get;set;}
    
    /// <summary>
    /// out_doc is limited to 213 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(213)]
    public string out_doc {get;set;}
    
    /// <summary>
    /// out_details has no length limit for validation.
    /// </summary>
    public string out_details {get;set;}
    
    public int? invoice_id {get;set;}
    
    public int? processing_work_id_in {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string bench_used {get;set;}
    
    public int? bench_used_id {get;set;}
    
    public int? bench_group_id_used {get;set;}
    
    public int? location_used_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool processing_used {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool mp {get;set;}
    
    public int? country_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string country {get;set;}
    
    /// <summary>
    /// number1 must not be null but may be empty, and it is capped at 15 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string number1 {get;set;}
    
    /// <summary>
    /// number2 is a nullable long, wider than the int ids.
    /// </summary>
    public long? number2 {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string number3 {get;set;}
    
    public int? shipment_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(112)]
    public string shipment {get;set;}
    
    public Decimal? running_meters {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool finger_jointed {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool edge_glued {get;set;}
    
    /// <summary>
    /// Each padded size string is capped at 20 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string sizes_purchase_padded {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string sizes_sales_padded {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string processing_name {get;set;}
    
    public int? treatment_id {get;set;}
    
    public int? profile_id {get;set;}
    
    public int? profile_group_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string profile {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string profile_group {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool planed {get;set;}
    
    public int? treatment_paint_id {get;set;}
    
    public int? treatment_paint_group_id {get;set;}
    
    public int? treatment_impregnation_id {get;set;}
    
    public int? treatment_shape_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool painted {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string article_base {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string article_der {get;set;}
    
    public int? article_type_id {get;set;}
    
    public int? article_group_id {get;set;}
    
    public int? minibundle_total {get;set;}
    
    /// <summary>
    /// material_product must be non-null, may be empty and holds at most 8 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.DataAnnotations.StringLength(8)]
    public string material_product {get;set;}

    // Finished actual date
    public DateTime? actual_finished {get; set; }

    // Has the piece finished?
    [System.ComponentModel.DataAnnotations.Required]
    public bool finished {get; set; }

    /// <summary>
    /// clear is a required bool that defaults to false.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool clear { get; set; }
    
    public int? humidity { get; set; }
    
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string treatment_refinement { get; set; }
    
    public int? packaging_id { get; set; }
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string number_original {get;set;}
    
    public Decimal? square_meters {get;set;}
    
    /// <summary>
    /// An unset wr_modified holds DateTime.MinValue, which passes Required.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public DateTime wr_modified {get;set;}
    
    /// <summary>
    /// The piece values are non-nullable, default to 0 and are not linked to the totals by this
    /// class.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int length_piece {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public int ppp_piece {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal volume_piece {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public Decimal running_meters_piece {get;set;}

    
    /// <summary>
    /// filter_id and related_id default to 0 and always pass Required.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int filter_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public int related_id {get;set;}
    
  }
#pragma warning restore 1591
}
