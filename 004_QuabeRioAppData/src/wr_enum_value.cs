/*
 * Describes one enumeration value: its id, owning enum id, names, three free custom data slots,
 * sort order, archived flag and a large set of navigation collections. wr_enum_value converts both
 * ways with QuabeRioEnumValueAttribute: outward through EnumDecore.GetValue keyed by id, inward by
 * copying the attribute's fields into a fresh instance. EnumCustomData groups the three custom
 * slots into one object. The constructor gives every navigation collection an empty set, and the
 * IEnumValue display members forward to the EnumValueCommon base.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// A plain holder for the three custom data strings, filled by select_custom_data.
    /// </summary>
    public class EnumCustomData
    {
        public string custom_data { get; set; }
        public string custom_data2 { get; set; }
        public string custom_data3 { get; set; }
    }

    public class wr_enum_value : EnumValueCommon, IEnumValue, IhaveId
    {
        /// <summary>
        /// The base class asks for the owning enum id; here it is enum_id.
        /// </summary>
        public override int main_enum_id => enum_id;

        /// <summary>
        /// Builds a new EnumCustomData on each read, copying the three slots; changing the returned
        /// object does not change this value.
        /// </summary>
        public EnumCustomData select_custom_data
        {
            get
            {
                return new EnumCustomData()
                {
                    custom_data = custom_data,
                    custom_data2 = custom_data2,
                    custom_data3 = custom_data3
                };
            }
        }

        /// <summary>
        /// Looks the value up by id through EnumDecore.GetValue on every read, so the result
        /// depends on that lookup and not on the fields of this instance.
        /// </summary>
        public QuabeRioEnumValueAttribute decore
        {
            get { return EnumDecore.GetValue(this.id); }
        }

        /// <summary>
        /// Lets a wr_enum_value be used where a QuabeRioEnumValueAttribute is expected, with the
        /// same id lookup as decore. A null argument throws a NullReferenceException when id is
        /// read.
        /// </summary>
        public static implicit operator QuabeRioEnumValueAttribute(wr_enum_value e)
        {
            return EnumDecore.GetValue(e.id);
        }

        /// <summary>
        /// Builds a new wr_enum_value from the attribute's fields. The constructor still runs, so
        /// every navigation collection starts empty, and sort_nr_user_set is not copied and stays
        /// false. A null attribute throws a NullReferenceException when its fields are read.
        /// </summary>
        public static implicit operator wr_enum_value(QuabeRioEnumValueAttribute e)
        {
            return new wr_enum_value()
            {
                id = e.id,
                code_name = e.code_name,
                name = e.name,
                name_short = e.name_short,
                enum_id = e.enum_id,
                archived = e.archived,
                custom_data = e.custom_data,
                custom_data2 = e.custom_data2,
                custom_data3 = e.custom_data3,
                comment = e.comment,
                sort_nr = e.sort_nr,
                description = e.description
            };
        }
        /// <summary>
        /// Gives all 95 navigation collections an empty HashSet, so a new value can be added to any
        /// of them without a null check; wr_enum1 is a single reference and starts null.
        /// </summary>
        public wr_enum_value()
        {
            // account, account1 and account2 are three separate sets of the same element type;
            // each gets its own instance, so they never share contents.
            this.account = new HashSet<account>();
            this.account1 = new HashSet<account>();
            this.account2 = new HashSet<account>();
            this.article = new HashSet<article>();
            this.article1 = new HashSet<article>();
            this.article2 = new HashSet<article>();
            this.article3 = new HashSet<article>();
            this.article4 = new HashSet<article>();
            // The numbered sets that follow work the same way, with one HashSet for each property.
            this.article_price_change_log = new HashSet<article_price_change_log>();
            this.article_price_change_log1 = new HashSet<article_price_change_log>();
            this.booking = new HashSet<booking>();
            this.booking1 = new HashSet<booking>();
            this.booking2 = new HashSet<booking>();
            this.booking3 = new HashSet<booking>();
            this.booking_rule = new HashSet<booking_rule>();
            this.bookkeeping_number = new HashSet<bookkeeping_number>();
            this.bookkeeping_number1 = new HashSet<bookkeeping_number>();
            this.bookkeeping_number2 = new HashSet<bookkeeping_number>();
            this.bookkeeping_number3 = new HashSet<bookkeeping_number>();
            this.contract = new HashSet<contract>();
            this.contract1 = new HashSet<contract>();
            this.contract2 = new HashSet<contract>();
            this.contract3 = new HashSet<contract>();
            this.contract4 = new HashSet<contract>();
            this.contract_expenses = new HashSet<contract_expenses>();
            this.contract_expenses1 = new HashSet<contract_expenses>();
            this.contract_goods = new HashSet<contract_goods>();
            this.contract_goods1 = new HashSet<contract_goods>();
            this.contract_goods2 = new HashSet<contract_goods>();
            this.discount = new HashSet<discount>();
            this.discount1 = new HashSet<discount>();
            this.discount_code = new HashSet<discount_code>();
            // Seven separate external_connection sets, numbered from none up to 6.
            this.external_connection = new HashSet<external_connection>();
            this.external_connection1 = new HashSet<external_connection>();
            this.external_connection2 = new HashSet<external_connection>();
            this.external_connection3 = new HashSet<external_connection>();
            this.external_connection4 = new HashSet<external_connection>();
            this.external_connection5 = new HashSet<external_connection>();
            this.external_connection6 = new HashSet<external_connection>();
            this.external_import_run = new HashSet<external_import_run>();
            this.external_mapping = new HashSet<external_mapping>();
            this.fixed_cost = new HashSet<fixed_cost>();
            // Five invoice sets; here and below, each numbered property is its own set.
            this.invoice = new HashSet<invoice>();
            this.invoice1 = new HashSet<invoice>();
            this.invoice2 = new HashSet<invoice>();
            this.invoice3 = new HashSet<invoice>();
            this.invoice4 = new HashSet<invoice>();
            this.invoice_expenses = new HashSet<invoice_expenses>();
            this.invoice_expenses1 = new HashSet<invoice_expenses>();
            this.invoice_row = new HashSet<invoice_row>();
            this.invoice_row1 = new HashSet<invoice_row>();
            this.invoice_type = new HashSet<invoice_type>();
            this.load_move = new HashSet<load_move>();
            this.load_move1 = new HashSet<load_move>();
            this.location_article_type = new HashSet<location_article_type>();
            this.measurement_rule = new HashSet<measurement_rule>();
            this.payment_condition = new HashSet<payment_condition>();
            this.planning_material = new HashSet<planning_material>();
            this.planning_purchase_comment = new HashSet<planning_purchase_comment>();
            this.processing_bench_product_processing_partition = new HashSet<processing_bench_product_processing_partition>();
            this.processing_cost = new HashSet<processing_cost>();
            this.processing_cost1 = new HashSet<processing_cost>();
            this.processing_output = new HashSet<processing_output>();
            this.processing_output1 = new HashSet<processing_output>();
            this.processing_output2 = new HashSet<processing_output>();
            this.processing_output_group = new HashSet<processing_output_group>();
            this.processing_work = new HashSet<processing_work>();
            this.processing_work1 = new HashSet<processing_work>();
            // Five product sets, from product to product4.
            this.product = new HashSet<product>();
            this.product1 = new HashSet<product>();
            this.product2 = new HashSet<product>();
            this.product3 = new HashSet<product>();
            this.product4 = new HashSet<product>();
            this.profile_group = new HashSet<profile_group>();
            this.purchase_waybill = new HashSet<purchase_waybill>();
            this.purchase_waybill1 = new HashSet<purchase_waybill>();
            this.purchase_waybill2 = new HashSet<purchase_waybill>();
            this.round_diameter = new HashSet<round_diameter>();
            this.round_range_log = new HashSet<round_range_log>();
            this.round_range_rule = new HashSet<round_range_rule>();
            this.round_range_system = new HashSet<round_range_system>();
            // Six settings sets, from settings to settings5.
            this.settings = new HashSet<settings>();
            this.settings1 = new HashSet<settings>();
            this.settings2 = new HashSet<settings>();
            this.settings3 = new HashSet<settings>();
            this.settings4 = new HashSet<settings>();
            this.settings5 = new HashSet<settings>();
            this.species = new HashSet<species>();
            this.user_preferences = new HashSet<user_preferences>();
            this.waybill = new HashSet<waybill>();
            // The sets from here to the end are single, unnumbered collections.
            this.wr_email = new HashSet<wr_email>();
            this.wr_entity_link = new HashSet<wr_entity_link>();
            this.wr_enum = new HashSet<wr_enum>();
            this.wr_printing_job = new HashSet<wr_printing_job>();
            this.wr_user = new HashSet<wr_user>();
        }
    
        /// <summary>
        /// Also serves as the key that EnumDecore.GetValue is called with in decore and in the
        /// outward conversion.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// An empty name passes Required; only null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        /// <summary>
        /// Returned by main_enum_id, so the base class sees this as the owning enum.
        /// </summary>
        [Required]
        public int enum_id { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// First of three custom slots; all three are copied by select_custom_data and by the
        /// inward conversion.
        /// </summary>
        public string custom_data { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// Nullable, so a value may have no sort position.
        /// </summary>
        public int? sort_nr { get; set; }
        public string description { get; set; }
        public string custom_data2 { get; set; }
        public string custom_data3 { get; set; }
        /// <summary>
        /// Required here, unlike in wr_enum_value_user, though empty text still passes.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string code_name { get; set; }
        [StringLength(100)]
        public string name_short { get; set; }
        /// <summary>
        /// A stored flag here; in wr_enum_value_user the same name always reads true.
        /// </summary>
        [Required]
        public bool sort_nr_user_set { get; set; }
    
        /// <summary>
        /// Collections from here to the end of the class are navigation properties; numbered names
        /// of the same type are independent sets.
        /// </summary>
        public virtual ICollection<account> account { get; set; }
        public virtual ICollection<account> account1 { get; set; }
        public virtual ICollection<account> account2 { get; set; }
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<article> article1 { get; set; }
        public virtual ICollection<article> article2 { get; set; }
        public virtual ICollection<article> article3 { get; set; }
        public virtual ICollection<article> article4 { get; set; }
        public virtual ICollection<article_price_change_log> article_price_change_log { get; set; }
        public virtual ICollection<article_price_change_log> article_price_change_log1 { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<booking> booking1 { get; set; }
        public virtual ICollection<booking> booking2 { get; set; }
        public virtual ICollection<booking> booking3 { get; set; }
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual ICollection<bookkeeping_number> bookkeeping_number { get; set; }
        public virtual ICollection<bookkeeping_number> bookkeeping_number1 { get; set; }
        public virtual ICollection<bookkeeping_number> bookkeeping_number2 { get; set; }
        public virtual ICollection<bookkeeping_number> bookkeeping_number3 { get; set; }
        public virtual ICollection<contract> contract { get; set; }
        public virtual ICollection<contract> contract1 { get; set; }
        public virtual ICollection<contract> contract2 { get; set; }
        public virtual ICollection<contract> contract3 { get; set; }
        public virtual ICollection<contract> contract4 { get; set; }
        public virtual ICollection<contract_expenses> contract_expenses { get; set; }
        public virtual ICollection<contract_expenses> contract_expenses1 { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<contract_goods> contract_goods1 { get; set; }
        public virtual ICollection<contract_goods> contract_goods2 { get; set; }
        public virtual ICollection<discount> discount { get; set; }
        public virtual ICollection<discount> discount1 { get; set; }
        public virtual ICollection<discount_code> discount_code { get; set; }
        public virtual ICollection<external_connection> external_connection { get; set; }
        public virtual ICollection<external_connection> external_connection1 { get; set; }
        public virtual ICollection<external_connection> external_connection2 { get; set; }
        public virtual ICollection<external_connection> external_connection3 { get; set; }
        public virtual ICollection<external_connection> external_connection4 { get; set; }
        public virtual ICollection<external_connection> external_connection5 { get; set; }
        public virtual ICollection<external_connection> external_connection6 { get; set; }
        public virtual ICollection<external_import_run> external_import_run { get; set; }
        public virtual ICollection<external_mapping> external_mapping { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<invoice> invoice1 { get; set; }
        public virtual ICollection<invoice> invoice2 { get; set; }
        public virtual ICollection<invoice> invoice3 { get; set; }
        public virtual ICollection<invoice> invoice4 { get; set; }
        public virtual ICollection<invoice_expenses> invoice_expenses { get; set; }
        public virtual ICollection<invoice_expenses> invoice_expenses1 { get; set; }
        public virtual ICollection<invoice_row> invoice_row { get; set; }
        public virtual ICollection<invoice_row> invoice_row1 { get; set; }
        public virtual ICollection<invoice_type> invoice_type { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<load_move> load_move1 { get; set; }
        public virtual ICollection<location_article_type> location_article_type { get; set; }
        public virtual ICollection<measurement_rule> measurement_rule { get; set; }
        public virtual ICollection<payment_condition> payment_condition { get; set; }
        public virtual ICollection<planning_material> planning_material { get; set; }
        public virtual ICollection<planning_purchase_comment> planning_purchase_comment { get; set; }
        public virtual ICollection<processing_bench_product_processing_partition> processing_bench_product_processing_partition { get; set; }
        public virtual ICollection<processing_cost> processing_cost { get; set; }
        public virtual ICollection<processing_cost> processing_cost1 { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<processing_output> processing_output1 { get; set; }
        public virtual ICollection<processing_output> processing_output2 { get; set; }
        public virtual ICollection<processing_output_group> processing_output_group { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }
        public virtual ICollection<processing_work> processing_work1 { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<product> product1 { get; set; }
        public virtual ICollection<product> product2 { get; set; }
        public virtual ICollection<product> product3 { get; set; }
        public virtual ICollection<product> product4 { get; set; }
        public virtual ICollection<profile_group> profile_group { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill1 { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill2 { get; set; }
        public virtual ICollection<round_diameter> round_diameter { get; set; }
        public virtual ICollection<round_range_log> round_range_log { get; set; }
        public virtual ICollection<round_range_rule> round_range_rule { get; set; }
        public virtual ICollection<round_range_system> round_range_system { get; set; }
        public virtual ICollection<settings> settings { get; set; }
        public virtual ICollection<settings> settings1 { get; set; }
        public virtual ICollection<settings> settings2 { get; set; }
        public virtual ICollection<settings> settings3 { get; set; }
        public virtual ICollection<settings> settings4 { get; set; }
        public virtual ICollection<settings> settings5 { get; set; }
        public virtual ICollection<species> species { get; set; }
        public virtual ICollection<user_preferences> user_preferences { get; set; }
        public virtual ICollection<waybill> waybill { get; set; }
        public virtual ICollection<wr_email> wr_email { get; set; }
        public virtual ICollection<wr_entity_link> wr_entity_link { get; set; }
        public virtual ICollection<wr_enum> wr_enum { get; set; }
        /// <summary>
        /// A single reference, unlike the wr_enum collection above it, and the constructor leaves
        /// it null.
        /// </summary>
        public virtual wr_enum wr_enum1 { get; set; }
        public virtual ICollection<wr_printing_job> wr_printing_job { get; set; }
        public virtual ICollection<wr_user> wr_user { get; set; }
        /// <summary>
        /// The three explicit IEnumValue members return the EnumValueCommon members of the same
        /// name unchanged.
        /// </summary>
        string IEnumValue.display_custom_data => base.display_custom_data;
        string IEnumValue.display_custom_data2 => base.display_custom_data2;
        string IEnumValue.display_custom_data3 => base.display_custom_data3;
    }
}
