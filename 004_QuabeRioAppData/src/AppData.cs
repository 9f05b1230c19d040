/*
 * Entity Framework entity classes for invoice reports, invoice types, invoice volumes and stock
 * load moves. The report and volume classes are flat rows with no navigation properties, so
 * related records are reached only through their id columns. invoice_type and load_move have
 * virtual navigation properties, and their constructors fill each collection with an empty
 * HashSet. load_move's user code region adds computed properties that work out the move's
 * direction, local account, pricing mode and stock date. Each of these walks the navigation
 * properties in a fixed order of priority, so the related entities must be loaded first.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Routing;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;

using QuabeRio;

namespace QuabeRio.AppData
{
#region Database Objects (POCO classes)

/// <summary>
/// Flat row of per-invoice amounts. Apart from id and currency_id, every numeric column is
/// nullable, so sums or arithmetic over these fields must handle null.
/// </summary>
public class invoice_shipment_report
{
  /// <summary>
  /// Required on an int can never fail, because a value type always has a value; the attribute only
  /// records that the column is not nullable.
  /// </summary>
  [Required()]
  public int id { get; set; } // int (Primary key)
  [StringLength(213)]
  public string number_full { get; set; } // nvarchar(213)
  public int? shipment_id { get; set; } // int
  /// <summary>
  /// AllowEmptyStrings = true makes validation reject null but accept an empty string.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [StringLength(100)]
  public string account { get; set; } // nvarchar(100)
  [StringLength(4000)]
  public string contract { get; set; } // nvarchar(4000)
  [Required(AllowEmptyStrings = true)]
  [StringLength(1)]
  public string mark { get; set; } // nvarchar(1)
  public int? packs { get; set; } // int
  /// <summary>
  /// Volume and rate keep six decimal places, while the money columns below keep three, as the
  /// column comments show.
  /// </summary>
  public decimal? volume { get; set; } // decimal(17, 6)
  public decimal? total { get; set; } // decimal(17, 3)
  public decimal? freight { get; set; } // decimal(13, 3)
  public decimal? insurance { get; set; } // decimal(13, 3)
  public decimal? baf { get; set; } // decimal(13, 3)
  public decimal? inland { get; set; } // decimal(13, 3)
  public decimal? comm { get; set; } // decimal(13, 3)
  public decimal? ret { get; set; } // decimal(13, 3)
  public decimal? expenses_other { get; set; } // decimal(13, 3)
  public decimal? fas { get; set; } // decimal(13, 3)
  public decimal? net_pay { get; set; } // decimal(13, 3)
  public int? contract_id { get; set; } // int
  public decimal? rate { get; set; } // decimal(17, 6)
  [Required]
  public int currency_id { get; set; } // int
  public string ship_name { get; set; } // nvarchar(4000)
  public string creator { get; set; } // nvarchar(259)
  public string creator_account { get; set; } // nvarchar(259)
  
  public invoice_shipment_report()
  {
  }
} // invoice_shipment_report

/// <summary>
/// Wide invoice row with no navigation properties. Besides invoice fields it carries columns such
/// as number_full, due, days_over, total_d, currency and contract, so it can be read without joins.
/// </summary>
public class invoice_s_contract
{
  [Required()]
  public int id { get; set; } // int (Primary key)
  [Required()]
  public DateTime sentdate { get; set; } // datetime
  public DateTime? paid { get; set; } // datetime
  [Required()]
  public int account_id { get; set; } // int
  public int? account_id_agent { get; set; } // int
  [StringLength(100)]
  public string BL_nr { get; set; } // nvarchar(100)
  public string description { get; set; } // nvarchar(4000)
  public decimal? total { get; set; } // decimal(21, 3)
  [Required()]
  public int currency_id { get; set; } // int
  public decimal? rate { get; set; } // decimal(9, 4)
  [Required()]
  public int export_id { get; set; } // int
  public string additional { get; set; } // nvarchar(1000)
  public decimal? volume { get; set; } // decimal(17, 6)
  public int? packs { get; set; } // int
  [Required()]
  public bool archived { get; set; } // bit
  public string comment { get; set; } // nvarchar(1000)
  [Required()]
  public bool factoring { get; set; } // bit
  public int? days { get; set; } // int
  public int? contract_id { get; set; } // int
  public int? shipment_id { get; set; } // int
  public int? invoice_group_id { get; set; } // int
  public int? account_id_from { get; set; } // int
  public int? account_id_to { get; set; } // int
  [StringLength(1000)]
  public string sizes_transform { get; set; } // nvarchar(1000)
  public DateTime? spec_date { get; set; } // datetime
  /// <summary>
  /// number is kept apart from number_prefix and number_suffix, and the combined text is held
  /// separately in number_full.
  /// </summary>
  [Required()]
  public int number { get; set; } // int
  public string spec_additional { get; set; } // nvarchar(1000)
  public string spec_description { get; set; } // nvarchar(1000)
  public string spec_comment { get; set; } // nvarchar(1000)
  public string paid_description { get; set; } // nvarchar(1000)
  public int? payment_condition_id { get; set; } // int
  public string payment_condition_spec { get; set; } // nvarchar(1000)
  [Required()]
  public int bank_account_id { get; set; } // int
  [StringLength(100)]
  public string number_prefix { get; set; } // nvarchar(100)
  [StringLength(100)]
  public string number_suffix { get; set; } // nvarchar(100)
  [Required()]
  public int invoice_type_id { get; set; } // int
  [Required()]
  public bool vat_in_our_currency { get; set; } // bit
  public int? file_id_spec { get; set; } // int
  [StringLength(100)]
  public string seller_invoices { get; set; } // nvarchar(100)
  public DateTime? seller_invoice_date { get; set; } // datetime
  [StringLength(100)]
  public string contact_person { get; set; } // nvarchar(100)
  [Required()]
  public bool print_expenses { get; set; } // bit
  [Required()]
  public bool print_seller_name { get; set; } // bit
  [Required()]
  public bool print_fas_value { get; set; } // bit
  [Required()]
  public bool print_intrastat { get; set; } // bit
  [Required()]
  public bool print_agent { get; set; } // bit
  [Required()]
  public bool print_customer { get; set; } // bit
  public DateTime? paid_seller { get; set; } // datetime
  public string paid_description_seller { get; set; } // nvarchar(1000)
  public decimal? fas { get; set; } // decimal(13, 3)
  public decimal? rate_seller { get; set; } // decimal(9, 4)
  public int? currency_id_seller { get; set; } // int
  public int? print_group_id { get; set; } // int
  [Required()]
  public bool non_timber { get; set; } // bit
  /// <summary>
  /// The wr_ audit fields are required value types. A default DateTime lies below the range that a
  /// SQL Server datetime column accepts, so wr_created and wr_modified must be set before saving.
  /// </summary>
  [Required()]
  public int wr_creator { get; set; } // int
  [Required()]
  public DateTime wr_created { get; set; } // datetime
  [Required()]
  public bool print_row_per_product { get; set; } // bit
  [Required()]
  public bool print_count_no_suffix { get; set; } // bit
  [Required()]
  public bool grade_to_row_name { get; set; } // bit
  [Required()]
  public bool treatment_to_row_name { get; set; } // bit
  public decimal? weight { get; set; } // decimal(17, 6)
  [Required()]
  public bool email_attach_spec { get; set; } // bit
  public int? price_basis_id { get; set; } // int
  public int? external_id { get; set; } // int
  [StringLength(100)]
  public string external_number { get; set; } // nvarchar(100)
  public string reference_to_buyer { get; set; } // nvarchar(1000)
  public int? reference_inclusion_id { get; set; } // int
  [Required()]
  public bool gen_include_mark { get; set; } // bit
  public DateTime? finished { get; set; } // datetime
  public DateTime? generated { get; set; } // datetime
  public DateTime? accounting_synced { get; set; } // datetime
  public int? user_id_trader { get; set; } // int
  public DateTime? locked { get; set; } // datetime
  public string destination_spec { get; set; } // nvarchar(4000)
  public decimal? weight_brutto { get; set; } // decimal(17, 6)
  [StringLength(100)]
  public string container_number { get; set; } // nvarchar(100)
  [StringLength(100)]
  public string transport_car_number { get; set; } // nvarchar(100)
  [Required()]
  public DateTime wr_modified { get; set; } // datetime
  [Required()]
  public int wr_modifier { get; set; } // int
  public int? packs_planned { get; set; } // int
  public decimal? volume_planned { get; set; } // decimal(17, 6)
  [Required()]
  public bool invoice_group_desc { get; set; } // bit
  [Required()]
  public bool print_group_desc { get; set; } // bit
  [Required()]
  public bool print_goods_desc { get; set; } // bit
  [Required()]
  public bool gen_include_goods_desc { get; set; } // bit
  public int? booking_id { get; set; } // int
  [Required()]
  public int account_id_issuer { get; set; } // int
  [Required()]
  public int vat_id { get; set; } // int
  [Required()]
  public bool print_container_number { get; set; } // bit
  [Required()]
  public bool print_truck_number { get; set; } // bit
  [Required()]
  public bool print_treatment_refinement { get; set; } // bit
  [Required()]
  public bool print_pefc_class { get; set; } // bit
  [Required()]
  public bool print_fsc_class { get; set; } // bit
  [StringLength(213)]
  public string number_full { get; set; } // nvarchar(213)
  public DateTime? due { get; set; } // datetime
  public int? days_over { get; set; } // int
  /// <summary>
  /// total_d has a wider precision (30, 8) than total (21, 3), so copying one into the other can
  /// round it.
  /// </summary>
  public decimal? total_d { get; set; } // decimal(30, 8)
  [Required()]
  public int direction { get; set; } // int
  [Required(AllowEmptyStrings = true)]
  [StringLength(100)]
  public string invoice_type { get; set; } // nvarchar(100)
  [Required()]
  public int transaction_type_id { get; set; } // int
  public decimal? vat_coef_approx { get; set; } // decimal(16, 6)
  public decimal? rate_all { get; set; } // decimal(9, 4)
  public decimal? normal_d { get; set; } // decimal(21, 3)
  public decimal? normal_vat_approx_d { get; set; } // decimal(21, 3)
  /// <summary>
  /// Three-character currency text, next to the numeric currency_id.
  /// </summary>
  [Required(AllowEmptyStrings = true)]
  [StringLength(3)]
  public string currency { get; set; } // nvarchar(3)
  public int? trader_id { get; set; } // int
  [StringLength(4000)]
  public string contract { get; set; } // nvarchar(4000)
  public int? account_id_supplier { get; set; } // int
  public decimal? volume_dir { get; set; } // decimal(27, 6)
  [StringLength(100)]
  public string order_number { get; set; } // nvarchar(100)
  public int? account_id_agent_seller { get; set; } // int
  
  public invoice_s_contract()
  {
  }
} // invoice_s_contract

/// <summary>
/// Invoice type record with two reverse collections of invoices and one enum value reference.
/// </summary>
public class invoice_type
{
  public invoice_type()
  {
    // Both collections start empty, so code can add invoices to a new invoice_type without a null
    // check; when EF loads an entity it fills them from the database.
    this.invoice = new HashSet<invoice>();
    this.invoice1 = new HashSet<invoice>();
  }

  [Required()]
  public int id { get; set; } // int (Primary key)
  [Required(AllowEmptyStrings = true)]
  [StringLength(100)]
  public string name { get; set; } // nvarchar(100)
  [Required()]
  public bool archived { get; set; } // bit
  [Required()]
  public int transaction_type_id { get; set; } // int
  [StringLength(10)]
  public string invoice_prefix { get; set; } // nvarchar(10)
  [StringLength(10)]
  public string invoice_suffix { get; set; } // nvarchar(10)
  [Required()]
  public bool default_type { get; set; } // bit
  [Required()]
  public bool no_vat { get; set; } // bit
  public string description { get; set; } // nvarchar(1000)
  public string additional { get; set; } // nvarchar(1000)
  [StringLength(100)]
  public string title { get; set; } // nvarchar(100)

  // Reverse navigation
  public virtual ICollection<invoice> invoice { get; set; } // invoice.FK_invoice_invoice_type
  /// <summary>
  /// invoice1 is the inverse of a second foreign key from invoice to invoice_type. Because both
  /// collections hold the same entity type, each must stay paired with its own foreign key.
  /// </summary>
  public virtual ICollection<invoice> invoice1 { get; set; } // invoice.FK_invoice_invoice_type_old

  // Foreign keys
  public virtual wr_enum_value wr_enum_value { get; set; } // FK_invoice_type_enum_value

  /// <summary>
  /// Builds a new anonymous object on every read, holding invoice_prefix, additional and
  /// description, each passed through Base.Coalesce. Its declared type is object, so callers can
  /// reach the fields only through reflection, dynamic or serialisation.
  /// </summary>
  public object select_custom_data
  {
    get
    {
      return new { invoice_prefix = Base.Coalesce(invoice_prefix), additional = Base.Coalesce(additional), description = Base.Coalesce(description) };
    }
  }

}

/// <summary>
/// Flat row of quantity, VAT and deal totals keyed by id, plus the id and name of the largest
/// article group; every column except id is nullable.
/// </summary>
public class invoice_volume
{
  [Required()]
  public int id { get; set; } // int (Primary key)
  public decimal? volume { get; set; } // decimal(17, 6)
  public decimal? volume2 { get; set; } // decimal(17, 6)
  public decimal? volume3 { get; set; } // decimal(17, 6)
  public int? packs { get; set; } // int
  public decimal? meters { get; set; } // decimal(17, 6)
  public int? rows_count { get; set; } // int
  public decimal? vat_value { get; set; } // decimal(9, 3)
  public decimal? vat_value_d { get; set; } // decimal(9, 3)
  public decimal? deal_value { get; set; } // decimal(9, 3)
  public int? article_group_id_largest { get; set; } // int
  [StringLength(4000)]
  public string article_group_largest { get; set; } // nvarchar(4000)
  
  public invoice_volume()
  {
  }
} // invoice_volume

/// <summary>
/// Stock load movement (a pile) with many foreign keys, self-references and reverse collections,
/// plus computed helpers that decide direction, account, pricing and date.
/// </summary>
public class load_move : IHaveCert
{
  public load_move()
  {
    // load_move1 and load_move11 are self-referencing collections, the inverse sides of load_move2
    // and load_move3; they are given readable aliases further down.
    load_move1 = new HashSet<load_move>();
    load_move11 = new HashSet<load_move>();
    this.period_closure_load = new HashSet<period_closure_load>();
    this.round_diameter = new HashSet<round_diameter>();
    this.round_range_changes = new HashSet<round_range_changes>();
    this.round_range_load_stock = new HashSet<round_range_load_stock>();
    this.round_range_load_trade = new HashSet<round_range_load_trade>();
    this.round_range_log = new HashSet<round_range_log>();
  }

  [Required()]
  public int id { get; set; } // int (Primary key)
  public int? round_diameter_min { get; set; } // int
  public int? round_diameter_max { get; set; } // int
  public int? length { get; set; } // int
  /// <summary>
  /// quantity is the only required quantity; quantity2, quantity_estimate and the round_volume_d
  /// columns are all optional.
  /// </summary>
  [Required()]
  public decimal quantity { get; set; } // decimal(17, 6)
  public decimal? price { get; set; } // decimal(28, 8)
  public string forest_stock { get; set; } // nvarchar(1000)
  public DateTime? forest_date { get; set; } // datetime
  [StringLength(100)]
  public string measure_report { get; set; } // nvarchar(100)
  [StringLength(100)]
  public string buyer_code { get; set; } // nvarchar(100)
  [StringLength(100)]
  public string cadastre_code { get; set; } // nvarchar(100)
  public string forest_notice { get; set; } // nvarchar(2000)
  public int? contract_delivery_id { get; set; } // int
  public int? purchase_waybill_id { get; set; } // int
  [StringLength(100)]
  public string seller_code { get; set; } // nvarchar(100)
  /// <summary>
  /// wr_created and wr_modified must be set before saving, because the default DateTime value is
  /// out of range for a SQL Server datetime column.
  /// </summary>
  [Required()]
  public DateTime wr_created { get; set; } // datetime
  [Required()]
  public int wr_creator { get; set; } // int
  public int? contract_id { get; set; } // int
  public int? cert_id { get; set; } // int
  public decimal? pefc_percent { get; set; } // decimal(6, 3)
  public int? stock_id_from { get; set; } // int
  public int? stock_id_to { get; set; } // int
  public int? waybill_id { get; set; } // int
  public decimal? weight { get; set; } // decimal(17, 6)
  public int? moisture { get; set; } // int
  public decimal? quantity_estimate { get; set; } // decimal(17, 6)
  public int? measure_method_id { get; set; } // int
  public int? file_id_csv { get; set; } // int
  [Required()]
  public int article_id { get; set; } // int
  public int? invoice_row_id { get; set; } // int
  public decimal? quantity2 { get; set; } // decimal(17, 6)
  public string comment { get; set; } // nvarchar(1000)
  public string description { get; set; } // nvarchar(1000)
  public decimal? price_orig { get; set; } // decimal(17, 2)
  public string previous_owner_name { get; set; } // nvarchar(259)
  [StringLength(100)]
  public string previous_owner_code { get; set; } // nvarchar(100)
  public int? external_id { get; set; } // int
  public decimal? round_volume_reject { get; set; } // decimal(17, 6)
  [StringLength(100)]
  public string forest_contract { get; set; } // nvarchar(100)
  public decimal? price_reject { get; set; } // decimal(28, 8)
  public decimal? round_volume_d1 { get; set; } // decimal(17, 6)
  public decimal? round_volume_d2 { get; set; } // decimal(17, 6)
  public decimal? round_volume_d3 { get; set; } // decimal(17, 6)
  public int? load_id_forward { get; set; } // int
  [Required()]
  public bool distributed_wo_forward { get; set; } // bit
  public decimal? round_price_d1 { get; set; } // decimal(21, 3)
  public decimal? round_price_d2 { get; set; } // decimal(21, 3)
  public decimal? round_price_d3 { get; set; } // decimal(21, 3)
  public DateTime? measured_time { get; set; } // datetime
  public int? load_id_oddment { get; set; } // int
  [Required()]
  public int sort_nr { get; set; } // int
  [StringLength(100)]
  public string reference { get; set; } // nvarchar(100)
  public int? situation_id { get; set; } // int
  [Required()]
  public bool measure_skipped { get; set; } // bit
  public int? round_diameter12 { get; set; } // int
  public int? round_diameter23 { get; set; } // int
  public int? round_diameter34 { get; set; } // int
  public decimal? round_volume_d4 { get; set; } // decimal(17, 6)
  public decimal? round_price_d4 { get; set; } // decimal(21, 3)
  public int? round_range_system_id_stock { get; set; } // int
  public int? processing_step_id_used { get; set; } // int
  public int? round_range_system_id_trade { get; set; } // int
  [Required()]
  public bool price_autocalc { get; set; } // bit
  public int? invoice_id { get; set; } // int
  [Required()]
  public DateTime wr_modified { get; set; } // datetime
  [Required()]
  public int wr_modifier { get; set; } // int
  [Required()]
  public bool dirty { get; set; } // bit
  public int? processing_step_id_made { get; set; } // int

  // Foreign keys
  public virtual article article { get; set; } // FK_load_article_id
  public virtual contract contract { get; set; } // FK_load_contract
  public virtual contract_delivery contract_delivery { get; set; } // FK_load_contract_delivery_id
  public virtual invoice invoice { get; set; } // FK_load_invoice
  public virtual invoice_row invoice_row { get; set; } // FK_load_invoice_row_id
  /// <summary>
  /// load_move1 and load_move2 are the two sides of FK_load_move_1/_2, and load_move11 and
  /// load_move3 are the two sides of FK_load_move_oddment; aliases for them follow in the user code
  /// region.
  /// </summary>
  public virtual ICollection<load_move> load_move1 { get; set; } // load_move.FK_load_move_2
  public virtual load_move load_move2 { get; set; } // FK_load_move_1
  public virtual ICollection<load_move> load_move11 { get; set; } // load_move.FK_load_move_oddment
  public virtual load_move load_move3 { get; set; } // FK_load_move_oddment
  /// <summary>
  /// location and location1 map to the from and to stock keys, as their FK names show;
  /// location_from and location_to below expose them under those names.
  /// </summary>
  public virtual location location { get; set; } // FK_load_stock_from
  public virtual location location1 { get; set; } // FK_load_stock_to
  public virtual processing_step processing_step { get; set; } // FK_load_processing_step_id_used
  public virtual processing_step processing_step1 { get; set; } // FK_load_processing_step_id_made
  public virtual purchase_waybill purchase_waybill { get; set; } // FK_load_purchase_waybill_id
  public virtual round_range_system round_range_system { get; set; } // FK_load_round_range_signature_id_stock
  public virtual round_range_system round_range_system1 { get; set; } // FK_load_round_range_signature_id_trade
  public virtual situation situation { get; set; } // FK_load_situation
  public virtual waybill waybill { get; set; } // FK_load_waybill_id
  public virtual wr_enum_value wr_enum_value { get; set; } // FK_load_enum_value
  public virtual wr_enum_value wr_enum_value1 { get; set; } // FK_load_measure_method_id
  public virtual wr_file wr_file { get; set; } // FK_load_file
  public virtual wr_user wr_user { get; set; } // FK_load_user

  // Reverse navigation
  public virtual ICollection<period_closure_load> period_closure_load { get; set; } // period_closure_load.FK_period_closure_load_load
  public virtual ICollection<round_diameter> round_diameter { get; set; } // round_diameter.FK_round_diameter_load
  public virtual ICollection<round_range_changes> round_range_changes { get; set; } // round_range_changes.FK_round_range_changes_load
  public virtual ICollection<round_range_load_stock> round_range_load_stock { get; set; } // round_range_load_stock.FK_round_range_load_stock_load_stock
  public virtual ICollection<round_range_load_trade> round_range_load_trade { get; set; } // round_range_load_trade.FK_round_range_load_trade_load_trade
  public virtual ICollection<round_range_log> round_range_log { get; set; } // round_range_log.FK_round_range_log_load
  // Custom properties should be added in the following "user code region":    
  #region user code
  public bool deleted { get; set; } // Filled by sql procedure (rows which are one part of deleted inventarisation input)
  public bool changed { get; set; } // Filled manually by the program (rows which changed to corresponding version in db)
  /// <summary>
  /// The getter builds the key text with RoundStockBalanceId.Reverse from stock_id_from, length,
  /// article_id and id. The setter parses the text and writes back only stock_id_from, length and
  /// article_id, so id is left unchanged. Because these are mapped columns, setting balance_id
  /// changes what EF saves.
  /// </summary>
  public string balance_id {
    get { return RoundStockBalanceId.Reverse(stock_id_from, length, article_id, id); }
    set { var b = new RoundStockBalanceId(value); stock_id_from = b.stock_id; length = b.length; article_id = b.sort_id; }
  }
  /// <summary>
  /// These aliases read and write the generated navigation properties directly, so a change through
  /// either name is the same change.
  /// </summary>
  public location location_from { get => location; set { location = value; } }
  public location location_to { get => location1; set { location1 = value; } }
  public load_move load_fw_d1 { get => load_move2; set { load_move2 = value; } }
  public load_move load_oddment { get => load_move3; set { load_move3 = value; } }
  public ICollection<load_move> load_forwarded_from { get => load_move1; set { load_move1 = value; } }
  public ICollection<load_move> load_oddment_of_list { get => load_move11; set { load_move11 = value; } }
  
  public int separator { get; set; }
  /// <summary>
  /// Checks only the foreign key ids, not the navigations. A move whose purchase_waybill or
  /// processing_step1 was attached without its id being set yet counts as leaving stock.
  /// </summary>
  public bool ToStock => purchase_waybill_id.HasValue || processing_step_id_made.HasValue;
  /// <summary>
  /// Sign of the move: +1 when it enters stock and -1 otherwise. For example, a move with neither
  /// purchase_waybill_id nor processing_step_id_made set gives -1.
  /// </summary>
  public int Direction => ToStock ? +1 : -1;

  /// <summary>
  /// Reading is null-safe, but the setters of WorkMade and WorkUsed dereference the step, so
  /// processing_step1 or processing_step must be set before assigning.
  /// </summary>
  public processing_work WorkMade { get => processing_step1?.processing_work; set { processing_step1.processing_work = value; } } // Work that generated this pile
  public processing_work WorkUsed { get => processing_step?.processing_work; set { processing_step.processing_work = value; } } // Work that used this pile
  public processing_step processing_step_made { get => processing_step1; set { processing_step1 = value; } } // Step that generated this pile
  public processing_step processing_step_used { get => processing_step; set { processing_step = value; } } // Step that used this pile

  /// <summary>
  /// Takes the first account found in this order: purchase waybill target, supplier of the making
  /// work's contract, invoice sender, supplier of the using work's contract, waybill sender,
  /// supplier of the step's contract, then 0. GetValueOrDefault means that a loaded invoice whose
  /// account_id_from is null gives 0 and stops the chain there. WorkMade and WorkUsed need their
  /// contract loaded, because contract is not null-checked.
  /// </summary>
  public int AccountIDLocal { get => purchase_waybill?.account_id_to ?? WorkMade?.contract.account_id_supplier ?? invoice?.account_id_from.GetValueOrDefault() ?? WorkUsed?.contract.account_id_supplier ?? waybill?.account_id_from ?? processing_step?.processing_work.contract.account_id_supplier ?? 0; }
  /// <summary>
  /// True when either the id or the loaded navigation is present, so it also works for a waybill
  /// attached before the id is assigned.
  /// </summary>
  public bool Purchased => purchase_waybill_id.HasValue || purchase_waybill != null;
  public bool MadeInWork => processing_step_id_made.HasValue || WorkMade != null;
  /// <summary>
  /// &amp;&amp; binds tighter than ||. For a purchased pile with no round_range_system_id_trade,
  /// the result is true. For a pile made in work with price_autocalc false, it is also true. For a
  /// pile neither purchased nor made in work, it is false.
  /// </summary>
  public bool ManualPrices => Purchased && !round_range_system_id_trade.HasValue || MadeInWork && !price_autocalc; // Manual prices or auto calculated for work, else automatic from contract range. No range (round_range_signature) -> manual, no error
  /// <summary>
  /// True for piles that are neither purchased nor made in work, or that are made in work with
  /// automatic prices. Example: a pile with MadeInWork true, price_autocalc true and not purchased
  /// has ManualPrices false, so this gives true. A purchased pile is never true here unless it is
  /// also made in work.
  /// </summary>
  public bool AutoCalculatedCost => !Purchased && !MadeInWork || MadeInWork && !ManualPrices;
  /// <summary>
  /// Takes the first date source present: a purchase waybill (measured_time when the article's
  /// type_id is 5101, else the waybill sentdate), then the making work's stock_make, then the
  /// invoice spec_date or else its sentdate, then the using work's stock_use, then the waybill
  /// sentdate. If none of these is loaded, it returns null.
  /// </summary>
  public DateTime? StockDate => purchase_waybill != null ? (article?.type_id == 5101 ? measured_time : (DateTime?)purchase_waybill.sentdate) : WorkMade != null ? (DateTime?)WorkMade.stock_make : invoice != null ? (DateTime?)(invoice.spec_date ?? invoice.sentdate) : WorkUsed != null ? (DateTime?)WorkUsed.stock_use : waybill != null ? (DateTime?)waybill.sentdate : processing_step != null ? (DateTime?)processing_step.processing_work.stock_use : null;

  /// <summary>
  /// Returns cert_id unchanged.
  /// </summary>
  public int? CertIdSales => cert_id;
  #endregion
} // load_move
#endregion

} // QuabeRio.AppData
