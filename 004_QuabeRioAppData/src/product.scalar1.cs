/*
 * Holds one product record's stored scalar values as a plain property bag with no methods or
 * logic. The DataAnnotations attributes are its only rules, and they take effect only where a
 * validator or a mapper reads them. Required marks values that must not be null, and StringLength
 * caps text length. Nullable value types mark values that may be absent. Column names are shared
 * with product_stock_base, so values can move between the two shapes, but several caps and
 * nullabilities differ.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Data.Entity;

using System.Linq.Expressions;
using static QuabeRio.Base;

namespace QuabeRio.AppData
{ 
	/// <summary>
	/// There is no constructor or initializer, so a new instance has null in every string and zero,
	/// false or default(DateTime) in every value type. Validation therefore fails on each Required
	/// string, such as number1, kd_t or material_product, until it is set, even to an empty string.
	/// </summary>
	public class product_scalar1
	{ 



							    /// <summary>
							    /// Required on a non-nullable int can never fail, because the value
							    /// cannot be null. An unset id is simply 0. The same holds for
							    /// every Required on the bool, int, decimal and DateTime properties
							    /// below.
							    /// </summary>
							    [ Required]
                                    public int  id { get; set;}
			
							    /// <summary>
							    /// AllowEmptyStrings = true lets "" pass Required, while null still
							    /// fails. StringLength(15) then accepts 15 characters and rejects
							    /// 16. StringLength itself lets null through, so Required is the
							    /// only check that rejects null here.
							    /// </summary>
							    [ Required(AllowEmptyStrings = true) , StringLength(15)]
                                    public string  number1 { get; set;}
			
                                    public long?  number2 { get; set;}
			
							    [ Required]
                                    public int  species_id { get; set;}
			
							    /// <summary>
							    /// Purchase and sales sizes are kept as four separate required
							    /// decimals, with a nullable undersize pair further down. No Range
							    /// attribute is present, so 0 or a negative size passes validation.
							    /// </summary>
							    [ Required]
                                    public decimal  height_purchase { get; set;}
			
							    [ Required]
                                    public decimal  width_purchase { get; set;}
			
							    [ Required]
                                    public decimal  height_sales { get; set;}
			
							    [ Required]
                                    public decimal  width_sales { get; set;}
			
                                    /// <summary>
                                    /// Prices are nullable decimals, so null and 0 stay distinct.
                                    /// None of these annotations sets a precision or scale for any
                                    /// decimal in the class.
                                    /// </summary>
                                    public decimal?  base_price { get; set;}
			
                                    public decimal?  price { get; set;}
			
							    [ StringLength(100)]
                                    public string  mark { get; set;}
			
                                    public int?  purchase_contract_row_id { get; set;}
			
							    [ Required]
                                    public bool  bron { get; set;}
			
                                    public int?  contract_id { get; set;}
			
                                    public int?  contract_delivery_id { get; set;}
			
                                    public int?  product_group_id { get; set;}
			
                                    public int?  treatment_id { get; set;}
			
							    /// <summary>
							    /// kd, h5630, tanalith and creol each have a matching string
							    /// property with a _t suffix further down, and the later flags from
							    /// s4s to clear have one too. Nothing in this class keeps a flag
							    /// and its string consistent with each other.
							    /// </summary>
							    [ Required]
                                    public bool  kd { get; set;}
			
							    [ Required]
                                    public bool  h5630 { get; set;}
			
							    [ Required]
                                    public bool  tanalith { get; set;}
			
							    [ Required]
                                    public bool  creol { get; set;}
			
							    [ StringLength(10)]
                                    public string  other { get; set;}
			
                                    /// <summary>
                                    /// cert_id, cert_id_sales and cert_id_sales_fixed are three
                                    /// independent nullable ints. No rule here relates them to one
                                    /// another.
                                    /// </summary>
                                    public int?  cert_id { get; set;}
			
							    [ StringLength(1000)]
                                    public string  comment { get; set;}
			
                                    public int?  purchase_waybill_id { get; set;}
			
							    [ Required]
                                    public int  account_id_stock { get; set;}
			
							    [ Required]
                                    public bool  fn { get; set;}
			
                                    public decimal?  price_previous_tr_c { get; set;}
			
							    [ Required]
                                    public bool  s4s { get; set;}
			
							    [ Required]
                                    public bool  grooved { get; set;}
			
							    [ Required]
                                    public bool  pointed { get; set;}
			
							    [ Required]
                                    public bool  brown { get; set;}
			
							    [ Required]
                                    public bool  arris { get; set;}
			
							    [ Required]
                                    public bool  fe { get; set;}
			
							    [ Required]
                                    public bool  painted { get; set;}
			
							    [ Required]
                                    public bool  clear { get; set;}
			
                                    public int?  product_supply_id { get; set;}
			
							    [ Required]
                                    public bool  wrote_off { get; set;}
			
							    [ Required]
                                    public bool  done { get; set;}
			
							    [ Required]
                                    public bool  misplaced_c { get; set;}
			
                                    public int?  invoice_id { get; set;}
			
                                    public int?  grade_id { get; set;}
			
							    [ StringLength(10)]
                                    public string  number3 { get; set;}
			
                                    public int?  processing_work_id_in { get; set;}
			
                                    public int?  length_mix_id { get; set;}
			
                                    public int?  processing_partition_id { get; set;}
			
                                    public int?  processing_work_id_out { get; set;}
			
                                    public int?  shipment_id { get; set;}
			
							    /// <summary>
							    /// wr_created goes with wr_creator, wr_modified and wr_modifier,
							    /// all required. An unset wr_created holds default(DateTime), and
							    /// Required does not reject it.
							    /// </summary>
							    [ Required]
                                    public DateTime  wr_created { get; set;}
			
                                    public int?  hall_id_c { get; set;}
			
                                    public int?  number_conflict { get; set;}
			
							    [ Required]
                                    public bool  processed { get; set;}
			
                                    public int?  product_id_parent { get; set;}
			
                                    public decimal?  pefc_percent_purchase { get; set;}
			
                                    public DateTime?  wrote_off_date_c { get; set;}
			
							    [ Required]
                                    public bool  volume_changed { get; set;}
			
							    [ Required]
                                    public bool  delivery_mismatched { get; set;}
			
							    [ Required]
                                    public bool  ignore_mark_mismatch { get; set;}
			
							    [ Required]
                                    public bool  price_autocalc { get; set;}
			
                                    public DateTime?  actual_creation { get; set;}
			
                                    public DateTime?  actual_finished { get; set;}
			
                                    public int?  processing_output_id { get; set;}
			
                                    public DateTime?  actual_used { get; set;}
			
                                    public DateTime?  actual_processed { get; set;}
			
                                    public int?  cert_id_sales { get; set;}
			
							    [ Required]
                                    public int  wr_creator { get; set;}
			
                                    public int?  split_in_id { get; set;}
			
                                    public int?  article_id { get; set;}
			
                                    public decimal?  base_price_orig { get; set;}
			
                                    public int?  situation_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  rfid_tag { get; set;}
			
                                    public int?  invoice_row_id { get; set;}
			
                                    public int?  treatment_id_active { get; set;}
			
							    [ StringLength(10)]
                                    public string  treatment_refinement { get; set;}
			
                                    public decimal?  price_production { get; set;}
			
							    [ StringLength(100)]
                                    public string  number_original { get; set;}
			
                                    public int?  packaging_id { get; set;}
			
                                    public DateTime?  invoice_add_checked { get; set;}
			
                                    public int?  processing_step_id_made { get; set;}
			
                                    public DateTime?  invoice_add { get; set;}
			
							    [ Required]
                                    public DateTime  wr_modified { get; set;}
			
							    [ Required]
                                    public int  wr_modifier { get; set;}
			
                                    /// <summary>
                                    /// latitude and longitude have no Range attribute, so any
                                    /// decimal value or null passes validation.
                                    /// </summary>
                                    public decimal?  latitude { get; set;}
			
                                    public decimal?  longitude { get; set;}
			
                                    public int?  processing_step_id_used { get; set;}
			
                                    public decimal?  pefc_percent_sales { get; set;}
			
                                    public int?  profile_id { get; set;}
			
                                    public int?  glue_id { get; set;}
			
                                    public int?  sawing_pattern_id { get; set;}
			
                                    public decimal?  base_price_change { get; set;}
			
                                    public decimal?  height_undersize { get; set;}
			
                                    public decimal?  width_undersize { get; set;}
			
                                    public int?  buffer_type_id { get; set;}
			
							    /// <summary>
							    /// number (47), number_base (37) and number_legacy (48) each have
							    /// their own cap. number and number_legacy carry the same caps in
							    /// product_stock_base, so values there fit here unchanged.
							    /// </summary>
							    [ StringLength(47)]
                                    public string  number { get; set;}
			
							    [ StringLength(37)]
                                    public string  number_base { get; set;}
			
							    [ StringLength(48)]
                                    public string  number_legacy { get; set;}
			
                                    public decimal?  sales_purchase { get; set;}
			
                                    public decimal?  pack_price { get; set;}
			
                                    public decimal?  pack_price_change { get; set;}
			
                                    public decimal?  pack_treatment_previous { get; set;}
			
                                    public decimal?  total_treatment_all { get; set;}
			
                                    public decimal?  pack_treatment_all { get; set;}
			
                                    public decimal?  pack_base_price { get; set;}
			
                                    public decimal?  pack_base_price_orig { get; set;}
			
                                    public decimal?  pack_price_production { get; set;}
			
							    [ Required]
                                    public bool  present { get; set;}
			
							    [ Required]
                                    public decimal  volume_purchase { get; set;}
			
							    [ Required]
                                    public decimal  volume { get; set;}
			
                                    public decimal?  meters { get; set;}
			
							    /// <summary>
							    /// The length values are required ints here, while length_min and
							    /// length_max are int? in product_stock_base. A null from that
							    /// class has no direct place here. Nothing checks that length_min
							    /// is at most length_max, or that length falls between them.
							    /// </summary>
							    [ Required]
                                    public int  length { get; set;}
			
							    [ Required]
                                    public int  length_fixed { get; set;}
			
							    [ Required]
                                    public int  length_min { get; set;}
			
							    [ Required]
                                    public int  length_max { get; set;}
			
							    [ Required]
                                    public int  lengths { get; set;}
			
							    [ Required]
                                    public int  ppp { get; set;}
			
							    /// <summary>
							    /// These _t strings may be empty but never null. h5630_t and s4s_t
							    /// allow 3 characters, and the others allow 2. For example, a
							    /// 3-character value passes h5630_t but fails kd_t.
							    /// </summary>
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  kd_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(3)]
                                    public string  h5630_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  tanalith_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  creol_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(3)]
                                    public string  s4s_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  grooved_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  pointed_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  brown_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  arris_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  fe_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  painted_t { get; set;}
			
							    [ Required(AllowEmptyStrings = true) , StringLength(2)]
                                    public string  clear_t { get; set;}
			
							    /// <summary>
							    /// sizes_sales and sizes_purchase allow up to 4000 characters,
							    /// while their _padded counterparts are capped at 20. A padded
							    /// value longer than 20 characters fails validation even when the
							    /// unpadded one is short.
							    /// </summary>
							    [ StringLength(4000)]
                                    public string  sizes_sales { get; set;}
			
							    [ StringLength(4000)]
                                    public string  sizes_purchase { get; set;}
			
							    [ StringLength(20)]
                                    public string  sizes_purchase_padded { get; set;}
			
							    [ StringLength(20)]
                                    public string  sizes_sales_padded { get; set;}
			
                                    /// <summary>
                                    /// isok is a nullable bool, so it has three states: true,
                                    /// false, and null for unset. Code reading it must handle null
                                    /// separately from false.
                                    /// </summary>
                                    public bool?  isok { get; set;}
			
							    /// <summary>
							    /// material_product may be empty but not null and is capped at 8
							    /// characters, the same rule product_stock_base uses.
							    /// cert_id_sales_fixed below is optional with no further
							    /// constraint.
							    /// </summary>
							    [ Required(AllowEmptyStrings = true) , StringLength(8)]
                                    public string  material_product { get; set;}
			
                                    public int?  cert_id_sales_fixed { get; set;}
			
    }
			
}
