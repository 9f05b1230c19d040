/*
 * Describes one stock item as a flat record. It covers sizes, lengths, piece counts and volumes in
 * purchase and unsuffixed variants, stock placement, contract and customer links, treatment flags,
 * prices, incoming and outgoing documents, processing benches and article data. Related records
 * appear only as nullable or required ids, usually next to a text column of the same base name, so
 * there is no navigation property and nothing is loaded lazily. Validation comes only from the
 * DataAnnotations attributes: Required on a value type always passes, so the real limits are the
 * StringLength caps and the strings that reject null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Implements IhaveId with no explicit members, so any member that interface requires is met by
    /// one of these public auto-properties.
    /// </summary>
    public class product_stock : IhaveId
    {
        /// <summary>
        /// Required on a non-nullable int never fails validation, because an int always has a
        /// value; a new instance starts at 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int id { get; set; }

        /// <summary>
        /// number and number_legacy are capped at 47 and 48 characters. StringLength checks only
        /// the maximum, so null and empty strings pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(47)]
        public string number { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(48)]
        public string number_legacy { get; set; }

        /// <summary>
        /// species_id is required while the species text is optional. The id and its text copy are
        /// set independently, and nothing here keeps them in step.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int species_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string species { get; set; }
        /// <summary>
        /// Nullable ids such as grade_id, glue_id and sawing_pattern_id are null when nothing is
        /// set, unlike the required ids, which default to 0.
        /// </summary>
        public Nullable<int> grade_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string grade { get; set; }
        public Nullable<int> glue_id { get; set; }
        public Nullable<int> sawing_pattern_id { get; set; }
        public Nullable<int> processing_partition_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string processing_partition { get; set; }

        /// <summary>
        /// The unsuffixed height and width are stored separately from the purchase pair, so the two
        /// pairs can differ. The undersize pair below may be null when unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public decimal height { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public decimal width { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public decimal height_purchase { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public decimal width_purchase { get; set; }
        public Nullable<decimal> height_undersize { get; set; }
        public Nullable<decimal> width_undersize { get; set; }

        /// <summary>
        /// length is a required int, while length_min and length_max are separate nullable values.
        /// Nothing in this class relates the three to each other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int length { get; set; }
        public Nullable<int> length_mix_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string mix { get; set; }

        /// <summary>
        /// lengths and ppp are required counts with no range attribute, so zero or negative values
        /// pass validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int lengths { get; set; }
        public Nullable<int> length_min { get; set; }
        public Nullable<int> length_max { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int ppp { get; set; }

        /// <summary>
        /// volume and volume_purchase are stored as given rather than derived from the sizes,
        /// length or ppp in this class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public decimal volume { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public decimal volume_purchase { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string mark { get; set; }
        /// <summary>
        /// owner_id and owner may be null, while the own flag is always true or false. Nothing here
        /// ties the flag to whether owner_id is set.
        /// </summary>
        public Nullable<int> owner_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string owner { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool own { get; set; }

        /// <summary>
        /// Placement goes from the required stock_id through the optional hall_id to location_id.
        /// The location has an id but no text column here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int stock_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string stock { get; set; }
        public Nullable<int> hall_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string hall { get; set; }
        public Nullable<int> location_id { get; set; }

        /// <summary>
        /// delivery_mismatched, present and done are stored flags with no logic attached in this
        /// class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public bool delivery_mismatched { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool present { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool done { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string comment { get; set; }
        /// <summary>
        /// contract_id and contract_delivery_id are paired with text columns of up to 4000
        /// characters. An id may be null while its text is present, or the reverse, since nothing
        /// links them.
        /// </summary>
        public Nullable<int> contract_id { get; set; }
        public Nullable<int> contract_delivery_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string contract { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string contract_delivery { get; set; }
        /// <summary>
        /// isok is a nullable bool, so it has three states: true, false or not set.
        /// </summary>
        public Nullable<bool> isok { get; set; }
        public Nullable<int> row { get; set; }
        public Nullable<int> delivery { get; set; }
        public Nullable<int> customer_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string customer { get; set; }
        public Nullable<int> product_group_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string product_group { get; set; }
        public Nullable<int> product_supply_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string product_supply { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool wrote_off { get; set; }

        /// <summary>
        /// kd, h5630, ht5630, tanalith and creol are separate required bools, so more than one may
        /// be true at once. The other text allows up to 210 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public bool kd { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool h5630 { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool ht5630 { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool tanalith { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool creol { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(210)]
        public string other { get; set; }
        public Nullable<int> cert_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string cert { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool bron { get; set; }
        /// <summary>
        /// The thirteen nullable price decimals below are independent columns. None is computed
        /// from another here, and null means no value was stored.
        /// </summary>
        public Nullable<decimal> base_price { get; set; }
        public Nullable<decimal> price { get; set; }
        public Nullable<decimal> net_base_price { get; set; }
        public Nullable<decimal> pack_base_price { get; set; }
        public Nullable<decimal> base_price_change { get; set; }
        public Nullable<decimal> pack_price_change { get; set; }
        public Nullable<decimal> net_price { get; set; }
        public Nullable<decimal> pack_price { get; set; }
        public Nullable<decimal> pack_treatment_previous { get; set; }
        public Nullable<decimal> price_previous_tr_c { get; set; }
        public Nullable<decimal> pack_treatment_all { get; set; }
        public Nullable<decimal> sales_price { get; set; }
        public Nullable<decimal> pack_sales_price { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool contract_length_ranged { get; set; }
        public Nullable<decimal> pack_price_production { get; set; }
        public Nullable<int> sawmill_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string sawmill { get; set; }
        public Nullable<int> purchase_contract_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string purchase_contract { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string purchase_invoice { get; set; }
        /// <summary>
        /// Incoming data pairs in_date and in_date_pack with in_doc and in_details, each text
        /// capped at 4000 characters.
        /// </summary>
        public Nullable<System.DateTime> in_date { get; set; }
        public Nullable<System.DateTime> in_date_pack { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string in_doc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string in_details { get; set; }
        public Nullable<int> act_id { get; set; }
        /// <summary>
        /// processing_work_id_out sits with the bench_made fields, and processing_work_id_in sits
        /// with the bench_used fields below, giving separate made and used sides.
        /// </summary>
        public Nullable<int> processing_work_id_out { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string bench_made { get; set; }
        public Nullable<int> bench_made_id { get; set; }
        public Nullable<int> bench_group_id_made { get; set; }
        public Nullable<int> location_made_id { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool processing_made { get; set; }
        /// <summary>
        /// out_doc is capped at 213 characters, while out_details has no StringLength, so these
        /// annotations place no limit on its length.
        /// </summary>
        public Nullable<System.DateTime> out_date { get; set; }
        public Nullable<System.DateTime> out_date_pack { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(213)]
        public string out_doc { get; set; }
        public string out_details { get; set; }
        public Nullable<int> invoice_id { get; set; }
        public Nullable<int> processing_work_id_in { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string bench_used { get; set; }
        public Nullable<int> bench_used_id { get; set; }
        public Nullable<int> bench_group_id_used { get; set; }
        public Nullable<int> location_used_id { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool processing_used { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool mp { get; set; }
        public Nullable<int> country_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string country { get; set; }

        /// <summary>
        /// number1 is required but may be empty, and holds at most 15 characters. number2 is a
        /// nullable long and number3 holds at most 10 characters, so the three parts differ in
        /// type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string number1 { get; set; }
        public Nullable<long> number2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string number3 { get; set; }
        public Nullable<int> shipment_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(112)]
        public string shipment { get; set; }
        public Nullable<decimal> running_meters { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool finger_jointed { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool edge_glued { get; set; }

        /// <summary>
        /// The padded size strings are capped at 20 characters and stored as given; this class does
        /// not build them from the numeric sizes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string sizes_purchase_padded { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string sizes_sales_padded { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string processing_name { get; set; }
        public Nullable<int> treatment_id { get; set; }
        public Nullable<int> profile_id { get; set; }
        public Nullable<int> profile_group_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string profile { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string profile_group { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool planed { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_paint_group_id { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool painted { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string article_base { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string article_der { get; set; }
        public Nullable<int> article_type_id { get; set; }
        public Nullable<int> article_group_id { get; set; }
        public Nullable<int> minibundle_total { get; set; }

        /// <summary>
        /// material_product rejects null but accepts an empty string, and holds at most 8
        /// characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(8)]
        public string material_product { get; set; }
        public Nullable<System.DateTime> actual_finished { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool finished { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public bool clear { get; set; }
        public Nullable<int> humidity { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string treatment_refinement { get; set; }
        public Nullable<int> packaging_id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string number_original { get; set; }
        public Nullable<decimal> square_meters { get; set; }

        /// <summary>
        /// wr_modified is required, but as a DateTime it defaults to DateTime.MinValue on a new
        /// instance unless it is set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public System.DateTime wr_modified { get; set; }
        /// <summary>
        /// The piece and meter prices are nullable, while length_piece, ppp_piece, volume_piece and
        /// running_meters_piece are required and start at 0.
        /// </summary>
        public Nullable<decimal> sales_price_piece { get; set; }
        public Nullable<decimal> sales_price_meters { get; set; }
        public Nullable<decimal> price_piece { get; set; }
        public Nullable<decimal> price_meters { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int length_piece { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int ppp_piece { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public decimal volume_piece { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public decimal running_meters_piece { get; set; }

        /// <summary>
        /// filter_id and related_id are required ints that default to 0, with no matching text or
        /// navigation property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int filter_id { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int related_id { get; set; }
    }
}
