/*
 * Defines the flat row shape for a marking grid: marking_tableGridViewModel has only
 * auto-properties and no logic, so whatever fills it sets each field and the grid reads them back
 * unchanged. Besides identifiers and text, it carries six quantity families (meters, packs,
 * volume, square_meters, pieces and bundles), each with the same nine variants: the base value
 * plus _needed, _done, _stock, _semi, _unpacked, _finished, _shipped and _balance. Most measure
 * and price properties carry QuabeRioModelAttribute with a NumberRounding value, and that value is
 * the same across all nine members of a family.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	/// <summary>
	/// Several references come as an id plus a text field, such as customer_id/customer,
	/// supplier_id/supplier, article_group_id/article_group, treatment_id/treatment and
	/// packaging_id/packaging. The class does not tie the two halves together, so the code that
	/// fills a row has to keep them consistent.
	/// </summary>
	public class marking_tableGridViewModel {
		/// <summary>
		/// Non-nullable, so a row that is never assigned an id reads 0 rather than null.
		/// </summary>
		public int id { get; set; }
		public string port { get; set; }
		public int contract_id { get; set; }
		public string number_full { get; set; }
		public string contract_number { get; set; }
		/// <summary>
		/// row_number and delivery_number are ints with NumberRounding=0, so the setting matches a
		/// type that cannot hold a fraction anyway.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int row_number { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int delivery_number { get; set; }
		public string order_number { get; set; }
		/// <summary>
		/// customer_id is a non-nullable int and reads 0 when unset, while supplier_id below is
		/// int? and can be null. A row can lack a supplier but never lacks a customer_id value.
		/// </summary>
		public int customer_id { get; set; }
		public string customer { get; set; }
		public int? supplier_id { get; set; }
		public string supplier { get; set; }
		public string article_base { get; set; }
		public string article_der { get; set; }
		public int? article_group_id { get; set; }
		public string article_group { get; set; }
		public string goods { get; set; }
		/// <summary>
		/// The 2 and 3 suffixes recur in goods_sizes2/3, height2_fixed/width2_fixed,
		/// height3_fixed/width3_fixed and volume2/volume3. Nothing in this class links those
		/// fields, so any relation between them comes only from the code that fills the row.
		/// </summary>
		public string goods_sizes2 { get; set; }
		public string goods_sizes3 { get; set; }
		/// <summary>
		/// height and width use NumberRounding=2, the same setting as all four _fixed size fields
		/// that follow.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? height { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? width { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? height2_fixed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? width2_fixed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? height3_fixed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? width3_fixed { get; set; }
		/// <summary>
		/// length_min2 and length are int? with NumberRounding=0, unlike the decimal height and
		/// width above.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? length_min2 { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? length { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? total_norm { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? total_needed { get; set; }
		/// <summary>
		/// ppp is an int? with NumberRounding=0 and is used here as it stands.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? ppp { get; set; }
		/// <summary>
		/// due is a nullable date and week is a separate int?. Neither is derived from the other
		/// inside the class, so changing one does not update the other.
		/// </summary>
		public DateTime? due { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? week { get; set; }
		/// <summary>
		/// critical and currently_loading are non-nullable bools and read false when not set.
		/// </summary>
		public bool critical { get; set; }
		public bool currently_loading { get; set; }
		/// <summary>
		/// The three price fields use three different NumberRounding values: meter_price 3,
		/// price_m3 2 and price 4. Check each of them on its own when changing price handling.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? meter_price { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? price_m3 { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=4)]
		public decimal? price { get; set; }
		/// <summary>
		/// mark and the four free-text fields (marking_comments, marking_comments_production,
		/// delivery_comment, comment) are independent strings, and any of them may be null.
		/// </summary>
		public string mark { get; set; }
		public string marking_comments { get; set; }
		public string marking_comments_production { get; set; }
		public DateTime? production_date { get; set; }
		public string delivery_comment { get; set; }
		public string comment { get; set; }
		/// <summary>
		/// finished is a plain bool and is stored independently of meters_finished, packs_finished
		/// and the other _finished quantities.
		/// </summary>
		public bool finished { get; set; }
		/// <summary>
		/// The meters family is decimal? yet has NumberRounding=0. The type can still hold a
		/// fraction such as 12.5, while the packs family below is int? with the same setting.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_needed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_done { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_stock { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_semi { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_unpacked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_finished { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_shipped { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public decimal? meters_balance { get; set; }
		/// <summary>
		/// Like pieces and bundles further down, the packs family is int? with NumberRounding=0 on
		/// all nine variants.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_needed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_done { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_stock { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_semi { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_unpacked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_finished { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_shipped { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? packs_balance { get; set; }
		/// <summary>
		/// The volume family uses NumberRounding=3, and volume2 and volume3 after it share that
		/// value.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_needed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_done { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_stock { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_semi { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_unpacked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_finished { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_shipped { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume_balance { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume2 { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=3)]
		public decimal? volume3 { get; set; }
		/// <summary>
		/// The square_meters family uses NumberRounding=2, which sits between meters at 0 and
		/// volume at 3.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_needed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_done { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_stock { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_semi { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_unpacked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_finished { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_shipped { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? square_meters_balance { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_needed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_done { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_stock { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_semi { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_unpacked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_finished { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_shipped { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? pieces_balance { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_needed { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_done { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_stock { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_semi { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_unpacked { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_finished { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_shipped { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=0)]
		public int? bundles_balance { get; set; }
		/// <summary>
		/// cert is free text, while pefc_percent is a nullable decimal with NumberRounding=2.
		/// </summary>
		public string cert { get; set; }
		[global::QuabeRio.QuabeRioModelAttribute(NumberRounding=2)]
		public decimal? pefc_percent { get; set; }
		/// <summary>
		/// species_id, grade_id and profile_id have no matching text property in this row.
		/// </summary>
		public int? species_id { get; set; }
		public int? grade_id { get; set; }
		public int? profile_id { get; set; }
		/// <summary>
		/// Treatment has three fields: the treatment text, its nullable treatment_id and a separate
		/// treatment_refinement string.
		/// </summary>
		public string treatment { get; set; }
		public int? treatment_id { get; set; }
		public string treatment_refinement { get; set; }
		public string material_spec { get; set; }
		public int? packaging_id { get; set; }
		public string packaging { get; set; }
		public string packaging_spec { get; set; }
		public string buyers_ref { get; set; }
		public string destination { get; set; }
		/// <summary>
		/// export_id is nullable, but contract_goods_id is a non-nullable int and reads 0 when
		/// unset.
		/// </summary>
		public int? export_id { get; set; }
		public int contract_goods_id { get; set; }
		/// <summary>
		/// direction is a string kept alongside the separate bools agency, sales, purchase and
		/// internal. The class enforces no link between them.
		/// </summary>
		public string direction { get; set; }
		public bool agency { get; set; }
		public bool active { get; set; }
		public bool sales { get; set; }
		/// <summary>
		/// active_m is the only property in these models marked ManualProperty=true instead of
		/// NumberRounding. It sits next to active, which has no attribute.
		/// </summary>
		[global::QuabeRio.QuabeRioModelAttribute(ManualProperty=true)]
		public bool active_m { get; set; }
		public bool purchase { get; set; }
		/// <summary>
		/// The @ only escapes the keyword internal, so the property's actual name is internal.
		/// </summary>
		public bool @internal { get; set; }
		/// <summary>
		/// sentdate is a non-nullable DateTime and reads DateTime.MinValue when unset, unlike the
		/// nullable due and production_date.
		/// </summary>
		public DateTime sentdate { get; set; }
		public int? contract_type_id { get; set; }
		public int? status_id { get; set; }
		public int country_id { get; set; }
		public bool archived { get; set; }
		/// <summary>
		/// article_id and article_base_id are nullable ids. The article_base text near the top is a
		/// separate field.
		/// </summary>
		public int? article_id { get; set; }
		public int? article_base_id { get; set; }
		/// <summary>
		/// trader and payment_condition are plain text with no id field in this row.
		/// </summary>
		public string trader { get; set; }
		public string payment_condition { get; set; }
	}
}
