/*
 * Describes one product row in a flat stock-listing shape as a plain property bag with no methods.
 * It combines ids, text values set beside those ids, sizes, volumes, prices, incoming and outgoing
 * documents, and processing bench details. Its only rules are DataAnnotations attributes: Required
 * marks non-null values, and StringLength caps text. These attributes apply only where a validator
 * or mapper reads them. Many column names match product_scalar1, but some caps and nullabilities
 * differ, so the two are not interchangeable field for field.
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
	/// There is no constructor, so every string starts as null. number1 and material_product fail
	/// their Required check until they are set, even if only to an empty string.
	/// </summary>
	public class product_stock_base
	{ 



							    /// <summary>
							    /// Required on the non-nullable int id cannot fail, since an int is
							    /// never null. This is true of every Required on a bool, int,
							    /// decimal or DateTime property in this class.
							    /// </summary>
							    [ Required]
                                    public int  id { get; set;}
			
							    /// <summary>
							    /// number (47) and number_legacy (48) have the same caps as in
							    /// product_scalar1, so values copied between the two classes stay
							    /// within both limits.
							    /// </summary>
							    [ StringLength(47)]
                                    public string  number { get; set;}
			
							    [ StringLength(48)]
                                    public string  number_legacy { get; set;}
			
							    [ Required]
                                    public int  species_id { get; set;}
			
							    /// <summary>
							    /// Many ids here, such as species_id, grade_id, stock_id, hall_id,
							    /// owner_id and customer_id, sit beside a string named after the
							    /// same column. Nothing in this class checks that an id and its
							    /// string agree, and each string may be null even when its id is
							    /// set.
							    /// </summary>
							    [ StringLength(50)]
                                    public string  species { get; set;}
			
                                    public int?  grade_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  grade { get; set;}
			
                                    public int?  glue_id { get; set;}
			
                                    public int?  sawing_pattern_id { get; set;}
			
                                    public int?  processing_partition_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  processing_partition { get; set;}
			
							    /// <summary>
							    /// The class carries height, width and their purchase variants,
							    /// while product_scalar1 instead separates purchase and sales
							    /// sizes. No Range attribute exists, so zero or negative values
							    /// pass validation.
							    /// </summary>
							    [ Required]
                                    public decimal  height { get; set;}
			
							    [ Required]
                                    public decimal  width { get; set;}
			
							    [ Required]
                                    public decimal  height_purchase { get; set;}
			
							    [ Required]
                                    public decimal  width_purchase { get; set;}
			
                                    public decimal?  height_undersize { get; set;}
			
                                    public decimal?  width_undersize { get; set;}
			
							    /// <summary>
							    /// length, lengths and ppp are required ints, but length_min and
							    /// length_max are nullable here, unlike in product_scalar1. Nothing
							    /// checks that length_min is at most length_max.
							    /// </summary>
							    [ Required]
                                    public int  length { get; set;}
			
                                    public int?  length_mix_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  mix { get; set;}
			
							    [ Required]
                                    public int  lengths { get; set;}
			
                                    public int?  length_min { get; set;}
			
                                    public int?  length_max { get; set;}
			
							    [ Required]
                                    public int  ppp { get; set;}
			
							    /// <summary>
							    /// volume and volume_purchase are required decimals. Since a
							    /// decimal cannot be null, an unset value is simply 0 and still
							    /// passes validation.
							    /// </summary>
							    [ Required]
                                    public decimal  volume { get; set;}
			
							    [ Required]
                                    public decimal  volume_purchase { get; set;}
			
							    [ StringLength(100)]
                                    public string  mark { get; set;}
			
                                    public int?  owner_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  owner { get; set;}
			
							    /// <summary>
							    /// own is a required bool kept apart from owner_id and owner.
							    /// Nothing here ties the flag to whether an owner is present.
							    /// </summary>
							    [ Required]
                                    public bool  own { get; set;}
			
							    [ Required]
                                    public int  stock_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  stock { get; set;}
			
                                    public int?  hall_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  hall { get; set;}
			
                                    public int?  location_id { get; set;}
			
							    [ Required]
                                    public bool  delivery_mismatched { get; set;}
			
							    [ Required]
                                    public bool  present { get; set;}
			
							    [ Required]
                                    public bool  done { get; set;}
			
							    [ StringLength(1000)]
                                    public string  comment { get; set;}
			
                                    public int?  contract_id { get; set;}
			
                                    public int?  contract_delivery_id { get; set;}
			
							    /// <summary>
							    /// contract and contract_delivery allow up to 4000 characters each,
							    /// while their ids above are nullable ints. A text value can
							    /// therefore exist with a null id, or the reverse.
							    /// </summary>
							    [ StringLength(4000)]
                                    public string  contract { get; set;}
			
							    [ StringLength(4000)]
                                    public string  contract_delivery { get; set;}
			
                                    /// <summary>
                                    /// isok is a nullable bool, so readers must treat null as a
                                    /// state of its own, distinct from false.
                                    /// </summary>
                                    public bool?  isok { get; set;}
			
                                    public int?  row { get; set;}
			
                                    public int?  delivery { get; set;}
			
                                    public int?  customer_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  customer { get; set;}
			
                                    public int?  product_group_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  product_group { get; set;}
			
                                    public int?  product_supply_id { get; set;}
			
							    [ StringLength(50)]
                                    public string  product_supply { get; set;}
			
							    [ Required]
                                    public bool  wrote_off { get; set;}
			
							    [ Required]
                                    public bool  kd { get; set;}
			
							    [ Required]
                                    public bool  h5630 { get; set;}
			
							    /// <summary>
							    /// ht5630 is an extra required flag beside h5630. product_scalar1
							    /// carries h5630 only, so ht5630 has no counterpart there.
							    /// </summary>
							    [ Required]
                                    public bool  ht5630 { get; set;}
			
							    [ Required]
                                    public bool  tanalith { get; set;}
			
							    [ Required]
                                    public bool  creol { get; set;}
			
							    /// <summary>
							    /// other is capped at 210 characters here but at 10 in
							    /// product_scalar1. For example, a 50-character value passes here
							    /// and fails there.
							    /// </summary>
							    [ StringLength(210)]
                                    public string  other { get; set;}
			
                                    public int?  cert_id { get; set;}
			
							    [ StringLength(4000)]
                                    public string  cert { get; set;}
			
							    [ Required]
                                    public bool  bron { get; set;}
			
                                    /// <summary>
                                    /// Every price column in this class is a nullable decimal with
                                    /// no precision attribute. null means no value, which differs
                                    /// from a stored 0.
                                    /// </summary>
                                    public decimal?  base_price { get; set;}
			
                                    public decimal?  price { get; set;}
			
                                    public decimal?  net_base_price { get; set;}
			
                                    public decimal?  pack_base_price { get; set;}
			
                                    public decimal?  base_price_change { get; set;}
			
                                    public decimal?  pack_price_change { get; set;}
			
                                    public decimal?  net_price { get; set;}
			
                                    public decimal?  pack_price { get; set;}
			
                                    public decimal?  pack_treatment_previous { get; set;}
			
                                    public decimal?  price_previous_tr_c { get; set;}
			
                                    public decimal?  pack_treatment_all { get; set;}
			
                                    public decimal?  sales_price { get; set;}
			
                                    public decimal?  pack_sales_price { get; set;}
			
							    /// <summary>
							    /// contract_length_ranged is a required bool, so an unset instance
							    /// reads false.
							    /// </summary>
							    [ Required]
                                    public bool  contract_length_ranged { get; set;}
			
                                    public decimal?  pack_price_production { get; set;}
			
                                    public int?  sawmill_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  sawmill { get; set;}
			
                                    public int?  purchase_contract_id { get; set;}
			
							    [ StringLength(4000)]
                                    public string  purchase_contract { get; set;}
			
							    [ StringLength(100)]
                                    public string  purchase_invoice { get; set;}
			
                                    /// <summary>
                                    /// Incoming details are spread over two nullable dates and two
                                    /// text fields of up to 4000 characters each. All four may be
                                    /// null independently of one another.
                                    /// </summary>
                                    public DateTime?  in_date { get; set;}
			
                                    public DateTime?  in_date_pack { get; set;}
			
							    [ StringLength(4000)]
                                    public string  in_doc { get; set;}
			
							    [ StringLength(4000)]
                                    public string  in_details { get; set;}
			
                                    public int?  act_id { get; set;}
			
                                    public int?  processing_work_id_out { get; set;}
			
							    [ StringLength(100)]
                                    public string  bench_made { get; set;}
			
                                    public int?  bench_made_id { get; set;}
			
                                    public int?  bench_group_id_made { get; set;}
			
                                    public int?  location_made_id { get; set;}
			
							    /// <summary>
							    /// processing_made and processing_used are required bools, each set
							    /// next to its own bench, bench group and location ids. Those ids
							    /// are nullable, so a true flag can coexist with null ids.
							    /// </summary>
							    [ Required]
                                    public bool  processing_made { get; set;}
			
                                    public DateTime?  out_date { get; set;}
			
                                    public DateTime?  out_date_pack { get; set;}
			
							    /// <summary>
							    /// out_doc is capped at 213 characters, but out_details has no
							    /// StringLength, so the annotations place no cap on its length.
							    /// </summary>
							    [ StringLength(213)]
                                    public string  out_doc { get; set;}
			
                                    public string  out_details { get; set;}
			
                                    public int?  invoice_id { get; set;}
			
                                    public int?  processing_work_id_in { get; set;}
			
							    [ StringLength(100)]
                                    public string  bench_used { get; set;}
			
                                    public int?  bench_used_id { get; set;}
			
                                    public int?  bench_group_id_used { get; set;}
			
                                    public int?  location_used_id { get; set;}
			
							    [ Required]
                                    public bool  processing_used { get; set;}
			
							    [ Required]
                                    public bool  mp { get; set;}
			
                                    public int?  country_id { get; set;}
			
							    [ StringLength(50)]
                                    public string  country { get; set;}
			
							    /// <summary>
							    /// number1 follows the same rule as in product_scalar1: "" passes
							    /// and null fails, with at most 15 characters.
							    /// </summary>
							    [ Required(AllowEmptyStrings = true) , StringLength(15)]
                                    public string  number1 { get; set;}
			
                                    public long?  number2 { get; set;}
			
							    [ StringLength(10)]
                                    public string  number3 { get; set;}
			
                                    public int?  shipment_id { get; set;}
			
							    [ StringLength(112)]
                                    public string  shipment { get; set;}
			
                                    public decimal?  running_meters { get; set;}
			
							    /// <summary>
							    /// finger_jointed, edge_glued, planed, painted, finished and clear
							    /// are all required bools. Each unset value reads false.
							    /// </summary>
							    [ Required]
                                    public bool  finger_jointed { get; set;}
			
							    [ Required]
                                    public bool  edge_glued { get; set;}
			
							    [ StringLength(20)]
                                    public string  sizes_purchase_padded { get; set;}
			
							    [ StringLength(20)]
                                    public string  sizes_sales_padded { get; set;}
			
							    [ StringLength(200)]
                                    public string  processing_name { get; set;}
			
                                    public int?  treatment_id { get; set;}
			
                                    public int?  profile_id { get; set;}
			
                                    public int?  profile_group_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  profile { get; set;}
			
							    [ StringLength(100)]
                                    public string  profile_group { get; set;}
			
							    [ Required]
                                    public bool  planed { get; set;}
			
                                    public int?  treatment_paint_id { get; set;}
			
                                    public int?  treatment_paint_group_id { get; set;}
			
                                    public int?  treatment_impregnation_id { get; set;}
			
                                    public int?  treatment_shape_id { get; set;}
			
							    [ Required]
                                    public bool  painted { get; set;}
			
							    [ StringLength(100)]
                                    public string  article_base { get; set;}
			
							    [ StringLength(100)]
                                    public string  article_der { get; set;}
			
                                    public int?  article_type_id { get; set;}
			
                                    public int?  article_group_id { get; set;}
			
                                    public int?  minibundle_total { get; set;}
			
							    /// <summary>
							    /// material_product may be empty but not null and is capped at 8
							    /// characters, matching product_scalar1.
							    /// </summary>
							    [ Required(AllowEmptyStrings = true) , StringLength(8)]
                                    public string  material_product { get; set;}
			
                                    public DateTime?  actual_finished { get; set;}
			
							    [ Required]
                                    public bool  finished { get; set;}
			
							    [ Required]
                                    public bool  clear { get; set;}
			
                                    public int?  humidity { get; set;}
			
							    [ StringLength(10)]
                                    public string  treatment_refinement { get; set;}
			
                                    public int?  packaging_id { get; set;}
			
							    [ StringLength(100)]
                                    public string  number_original { get; set;}
			
                                    public decimal?  square_meters { get; set;}
			
							    /// <summary>
							    /// wr_modified is the only wr_ column in this class, whereas
							    /// product_scalar1 holds four. If it is never set, it keeps
							    /// default(DateTime), which Required accepts.
							    /// </summary>
							    [ Required]
                                    public DateTime  wr_modified { get; set;}
			
    }
			
}
