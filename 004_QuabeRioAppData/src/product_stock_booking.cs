/*
 * Holds one stock product row as a flat set of settable properties: ids beside text values, sizes,
 * lengths, volumes, flags, prices, dates and document references. There are no methods, so nothing
 * is derived or checked when a property is set. The DataAnnotations attributes only record limits,
 * either required values or maximum string lengths, and these take effect when a validator or
 * framework checks a whole instance. A fresh instance holds null in every string and nullable
 * member and zero, false or the minimum date in the rest.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuabeRio.AppData
{
#pragma warning disable 1591
  /// <summary>
  /// The CS1591 suppression around this class lets its public members go without XML doc comments;
  /// the restore after the class keeps that to this type.
  /// </summary>
  public class product_stock_booking
  {
    
            
    /// <summary>
    /// Required on a non-nullable int can never fail, because an int is never null; an unset id
    /// reads as 0, so code that needs a real key must test for that itself.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int id {get;set;}
    
    /// <summary>
    /// StringLength caps number at 47 characters when validated, and a null value passes this
    /// check. Assigning a longer string does not throw; it is only reported by validation.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(47)]
    public string number {get;set;}
    
    /// <summary>
    /// number_legacy allows up to 48 characters and may be null.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(48)]
    public string number_legacy {get;set;}
    
    /// <summary>
    /// species_id is a plain int, so it defaults to 0 and always passes Required; the species text
    /// beside it is optional and limited to 50 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int species_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string species {get;set;}
    
    /// <summary>
    /// grade_id is nullable, so null means no value, which is not the same as 0.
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
    /// height, width and the two purchase sizes are non-nullable decimals that always pass
    /// Required. Decimal keeps base-10 values exactly, so a value such as 0.1 is not rounded the
    /// way a double would round it.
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
    /// The undersize pair is nullable and may be absent while the main sizes are present.
    /// </summary>
    public Decimal? height_undersize {get;set;}
    
    public Decimal? width_undersize {get;set;}
    
    /// <summary>
    /// length is required, while length_min and length_max are optional. Nothing in this class ties
    /// them to length or to each other, so any ordering rule has to be kept by whoever fills them.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int length {get;set;}
    
    public int? length_mix_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string mix {get;set;}
    
    /// <summary>
    /// lengths is a separate int from length and also defaults to 0.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int lengths {get;set;}
    
    public int? length_min {get;set;}
    
    public int? length_max {get;set;}
    
    /// <summary>
    /// ppp is an int, so it cannot hold fractions and starts at 0.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int ppp {get;set;}
    
    /// <summary>
    /// volume and volume_purchase are independent decimals; the class does not compute either from
    /// the sizes or counts.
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
    /// Required on a bool always passes; an unset flag simply reads false.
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
    /// delivery_mismatched, present and done are independent flags, and any combination of them can
    /// be stored.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool delivery_mismatched {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool present {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public bool done {get;set;}
    
    /// <summary>
    /// comment allows up to 1000 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string comment {get;set;}
    
    public int? contract_id {get;set;}
    
    public int? contract_delivery_id {get;set;}
    
    /// <summary>
    /// contract and contract_delivery each allow up to 4000 characters, the widest limit used for
    /// text here.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string contract {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string contract_delivery {get;set;}
    
    /// <summary>
    /// isok is a nullable bool with three states, true, false and null; callers must handle null
    /// separately from false.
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
    /// wrote_off is a non-nullable flag that defaults to false.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool wrote_off {get;set;}
    
    /// <summary>
    /// kd, h5630, ht5630, tanalith and creol are separate bools, so nothing stops several of them
    /// being true at once.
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
    /// other allows up to 210 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(210)]
    public string other {get;set;}
    
    public int? cert_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string cert {get;set;}
    
    /// <summary>
    /// bron is a plain bool with no link to the price fields.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public bool bron {get;set;}
    
    /// <summary>
    /// Every price member below is a nullable decimal, so null marks a missing price apart from a
    /// price of zero. None is computed from another here.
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
    /// contract_length_ranged is a required bool and reads false when unset.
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
    /// in_date and in_date_pack are nullable DateTime values; the class records no time zone or
    /// kind with them.
    /// </summary>
    public DateTime? in_date {get;set;}
    
    public DateTime? in_date_pack {get;set;}
    
    /// <summary>
    /// in_doc and in_details each allow up to 4000 characters.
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
    /// out_doc is capped at 213 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(213)]
    public string out_doc {get;set;}
    
    /// <summary>
    /// out_details has no StringLength, so validation puts no cap on its length.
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
    /// Required with AllowEmptyStrings set means an empty string passes but null fails; together
    /// with StringLength, number1 must be non-null and at most 15 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string number1 {get;set;}
    
    /// <summary>
    /// number2 is a nullable 64-bit long, unlike the int ids around it.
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
    /// Both padded size strings are capped at 20 characters.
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
    /// material_product follows the same rule as number1: non-null, empty allowed, at most 8
    /// characters.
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
    /// clear is a required bool and reads false when unset.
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
    /// wr_modified is a non-nullable DateTime. If never set it holds DateTime.MinValue and still
    /// passes Required.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public DateTime wr_modified {get;set;}
    
    /// <summary>
    /// The four piece values are non-nullable and start at 0; nothing here links them to length,
    /// ppp, volume or running_meters.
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
    /// kd_percent is a nullable int, so it can stay empty even when kd is true.
    /// </summary>
    public int? kd_percent {get;set;}
    
    /// <summary>
    /// filter_id and related_id are plain ints that default to 0 and always pass Required.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required]
    public int filter_id {get;set;}
    
    [System.ComponentModel.DataAnnotations.Required]
    public int related_id {get;set;}
    
    /// <summary>
    /// match_rules is a nullable bool, where null is kept apart from false.
    /// </summary>
    public bool? match_rules {get;set;}
    
  }
#pragma warning restore 1591
}
