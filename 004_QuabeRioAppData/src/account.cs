/*
 * Models an account record in three layers: scalar columns with validation attributes, references
 * and collections of related records, and computed properties that derive display names, fallback
 * e-mail addresses, a web address and formatted postal addresses. The constructor gives every
 * declared collection an empty HashSet, so a new instance can be filled at once. The name and
 * e-mail helpers fall back from a specific field to a general one when the specific field is null
 * or empty. The address helpers read a separator from the single settings row through a
 * short-lived Entities context on each access. Those that append the country name need the country
 * reference to be non-null. select_custom_data packs a subset of fields into an anonymous object
 * and, when country_included is set, fills a missing currency from the country.
 */
namespace QuabeRio.AppData {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    public class account {
        /// <summary>
        /// Gives each collection property an empty HashSet, so code can add to or enumerate a newly
        /// created account without null checks. A collection property added to the class needs its
        /// own line here, or it starts as null.
        /// </summary>
        public account() {
            account1 = new HashSet<account>();
            account11 = new HashSet<account>();
            this.account_comment = new HashSet<account_comment>();
            this.account_tag_rel = new HashSet<account_tag_rel>();
            this.article = new HashSet<article>();
            bank_account1 = new HashSet<bank_account>();
            this.booking = new HashSet<booking>();
            this.booking_rule = new HashSet<booking_rule>();
            this.bookkeeping_number = new HashSet<bookkeeping_number>();
            this.cert_credit = new HashSet<cert_credit>();
            this.contract = new HashSet<contract>();
            // contract1 through contract7 are separate sets even though they share one element
            // type, so each needs its own initializer. The same holds for the numbered invoice,
            // waybill, shipment, purchase_waybill, contract_delivery and external_mapping sets.
            contract1 = new HashSet<contract>();
            contract2 = new HashSet<contract>();
            contract3 = new HashSet<contract>();
            contract4 = new HashSet<contract>();
            contract5 = new HashSet<contract>();
            contract6 = new HashSet<contract>();
            contract7 = new HashSet<contract>();
            this.contract_delivery = new HashSet<contract_delivery>();
            contract_delivery1 = new HashSet<contract_delivery>();
            contract_delivery2 = new HashSet<contract_delivery>();
            this.discount = new HashSet<discount>();
            this.external_connection = new HashSet<external_connection>();
            this.external_mapping = new HashSet<external_mapping>();
            external_mapping1 = new HashSet<external_mapping>();
            this.external_product = new HashSet<external_product>();
            this.fixed_cost = new HashSet<fixed_cost>();
            this.invoice = new HashSet<invoice>();
            invoice1 = new HashSet<invoice>();
            invoice2 = new HashSet<invoice>();
            invoice3 = new HashSet<invoice>();
            invoice4 = new HashSet<invoice>();
            this.location = new HashSet<location>();
            this.payment = new HashSet<payment>();
            this.planning_purchase_comment = new HashSet<planning_purchase_comment>();
            this.product = new HashSet<product>();
            this.purchase_invoice = new HashSet<purchase_invoice>();
            this.purchase_waybill = new HashSet<purchase_waybill>();
            purchase_waybill1 = new HashSet<purchase_waybill>();
            purchase_waybill2 = new HashSet<purchase_waybill>();
            purchase_waybill3 = new HashSet<purchase_waybill>();
            this.round_range_system = new HashSet<round_range_system>();
            this.settings = new HashSet<settings>();
            this.shipment = new HashSet<shipment>();
            shipment1 = new HashSet<shipment>();
            shipment2 = new HashSet<shipment>();
            this.specification_plan = new HashSet<specification_plan>();
            this.waybill = new HashSet<waybill>();
            waybill1 = new HashSet<waybill>();
            waybill2 = new HashSet<waybill>();
            waybill3 = new HashSet<waybill>();
            waybill4 = new HashSet<waybill>();
            this.X = new HashSet<X>();
        }
        /// <summary>
        /// Required on a non-nullable int or bool cannot fail validation, because the property
        /// always holds a value: 0 and false both pass.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// AllowEmptyStrings=true lets validation accept an empty name while still rejecting null.
        /// The name_print and nickname getters below treat empty and null alike.
        /// </summary>
        [Required (AllowEmptyStrings=true)] [StringLength(100)]
        public string name { get; set; }
        [StringLength(255)]
        public string address { get; set; }
        [Required]
        public int country_id { get; set; }
        [Required]
        public bool customer { get; set; }
        [Required]
        public bool agent { get; set; }
        [Required]
        public bool supplier { get; set; }
        [Required]
        public bool processing_executor { get; set; }
        [Required]
        public bool shipper { get; set; }
        [Required]
        public bool port { get; set; }
        [Required]
        public bool destination { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// comment, label_filename, the email fields and the spec and notes texts carry no
        /// StringLength, so validation sets no upper bound on them.
        /// </summary>
        public string comment { get; set; }
        public string label_filename { get; set; }
        [StringLength(3)]
        public string pack_nr { get; set; }
        [StringLength(100)]
        public string contact { get; set; }
        [StringLength(100)]
        public string reg_nr { get; set; }
        [Required]
        public bool no_vat { get; set; }
        [Required]
        public bool isactive { get; set; }
        [StringLength(100)]
        public string official_name { get; set; }
        [StringLength(100)]
        public string recipient { get; set; }
        [StringLength(100)]
        public string fsc_number { get; set; }
        [StringLength(100)]
        public string pefc_number { get; set; }
        public string email { get; set; }
        public Nullable<decimal> credit_limit { get; set; }
        [StringLength(100)]
        public string fax { get; set; }
        public Nullable<int> user_id_manager { get; set; }
        public Nullable<int> customer_type_id { get; set; }
        public Nullable<int> account_id_destination { get; set; }
        [StringLength(100)]
        public string vat_nr { get; set; }
        [StringLength(100)]
        public string mobile { get; set; }
        public Nullable<int> external_id { get; set; }
        [StringLength(100)]
        public string www { get; set; }
        [StringLength(100)]
        public string phone { get; set; }
        public Nullable<int> credit_term { get; set; }
        public Nullable<int> contract_date_format_id { get; set; }
        public Nullable<int> payment_condition_id { get; set; }
        public string payment_condition_spec { get; set; }
        public Nullable<int> currency_id { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        public Nullable<int> language_id { get; set; }
        [StringLength(100)]
        public string fsc_number_cw { get; set; }
        public string contracts_report_notes { get; set; }
        public Nullable<int> payment_condition_id_seller { get; set; }
        public string payment_condition_seller_spec { get; set; }
        [Required]
        public bool transporter { get; set; }
        public Nullable<int> credit_term_purchase_invoice { get; set; }
        [Required]
        public bool processing_orderer { get; set; }
        public string email_billing { get; set; }
        [StringLength(100)]
        public string external_code { get; set; }
        public Nullable<int> bank_account_id { get; set; }
        public Nullable<int> export_id { get; set; }
        public Nullable<int> account_id_parent { get; set; }
        public string email_contract { get; set; }
        public string email_contract_cc { get; set; }
        [Required]
        public bool pack_number_prefix_virtual { get; set; }
        public Nullable<int> transport_days { get; set; }
        [Required]
        public bool roundwood_reject_return { get; set; }
        public Nullable<int> measure_method_id { get; set; }
        [StringLength(100)]
        public string zip { get; set; }
        [StringLength(100)]
        public string city { get; set; }
        [Required]
        public bool print_no_vat { get; set; }
        [Required]
        public bool print_tablet_packing_list { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        public Nullable<int> file_id_emailattachment { get; set; }
        public string destination_spec { get; set; }
        [Required]
        public bool our_company_c { get; set; }
        /// <summary>
        /// account1 and account11 are both collections of account. account_children below exposes
        /// account11, and account_parent wraps the single reference account3.
        /// </summary>
        public virtual ICollection<account> account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual ICollection<account> account11 { get; set; }
        public virtual account account3 { get; set; }
        public virtual bank_account bank_account { get; set; }
        public virtual ICollection<account_comment> account_comment { get; set; }
        public virtual country country { get; set; }
        public virtual currency currency { get; set; }
        public virtual payment_condition payment_condition { get; set; }
        public virtual payment_condition payment_condition1 { get; set; }
        public virtual ICollection<account_tag_rel> account_tag_rel { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value_user wr_enum_value_user { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_language wr_language { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<bank_account> bank_account1 { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual ICollection<bookkeeping_number> bookkeeping_number { get; set; }
        public virtual ICollection<cert_credit> cert_credit { get; set; }
        public virtual ICollection<contract> contract { get; set; }
        public virtual ICollection<contract> contract1 { get; set; }
        public virtual ICollection<contract> contract2 { get; set; }
        public virtual ICollection<contract> contract3 { get; set; }
        public virtual ICollection<contract> contract4 { get; set; }
        public virtual ICollection<contract> contract5 { get; set; }
        public virtual ICollection<contract> contract6 { get; set; }
        public virtual ICollection<contract> contract7 { get; set; }
        public virtual ICollection<contract_delivery> contract_delivery { get; set; }
        public virtual ICollection<contract_delivery> contract_delivery1 { get; set; }
        public virtual ICollection<contract_delivery> contract_delivery2 { get; set; }
        public virtual ICollection<discount> discount { get; set; }
        public virtual ICollection<external_connection> external_connection { get; set; }
        public virtual ICollection<external_mapping> external_mapping { get; set; }
        public virtual ICollection<external_mapping> external_mapping1 { get; set; }
        public virtual ICollection<external_product> external_product { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<invoice> invoice1 { get; set; }
        public virtual ICollection<invoice> invoice2 { get; set; }
        public virtual ICollection<invoice> invoice3 { get; set; }
        public virtual ICollection<invoice> invoice4 { get; set; }
        public virtual ICollection<location> location { get; set; }
        public virtual ICollection<payment> payment { get; set; }
        public virtual ICollection<planning_purchase_comment> planning_purchase_comment { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<purchase_invoice> purchase_invoice { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill1 { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill2 { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill3 { get; set; }
        public virtual ICollection<round_range_system> round_range_system { get; set; }
        public virtual ICollection<settings> settings { get; set; }
        public virtual ICollection<shipment> shipment { get; set; }
        public virtual ICollection<shipment> shipment1 { get; set; }
        public virtual ICollection<shipment> shipment2 { get; set; }
        public virtual ICollection<specification_plan> specification_plan { get; set; }
        public virtual ICollection<waybill> waybill { get; set; }
        public virtual ICollection<waybill> waybill1 { get; set; }
        public virtual ICollection<waybill> waybill2 { get; set; }
        public virtual ICollection<waybill> waybill3 { get; set; }
        public virtual ICollection<waybill> waybill4 { get; set; }
        public virtual ICollection<X> X { get; set; }

        public bool cust { get; set; }

        /// <summary>
        /// Backing value for country_included. An auto-property with no access modifier is private,
        /// and this one starts as false.
        /// </summary>
        bool _country_included { get; set; }
        /// <summary>
        /// Callers set this before reading select_custom_data. While it is false, a missing
        /// currency_id is never taken from the country, so country need not be loaded.
        /// </summary>
        public bool country_included { get { return _country_included; } set { _country_included = value; } }


        /// <summary>
        /// Builds a new anonymous object on every read, with property names taken from the listed
        /// fields. Because it is typed as object, those members are not visible to callers at
        /// compile time.
        /// </summary>
        public object select_custom_data { get {
            // currency_id resolves in three cases. A stored currency_id is returned as is. If it
            // is null and country_included is false, the result is null. If it is null and
            // country_included is true, the result is country.default_currency_id, so country must
            // be loaded. Example: currency_id null, country_included true and a country default of
            // 5 give currency_id 5.
            return new {
                account_id_destination,
                export_id,
                credit_term,
                credit_term_purchase_invoice,
                payment_condition_id,
                payment_condition_spec,
                payment_condition_id_seller,
                payment_condition_seller_spec,
                email,
                currency_id=currency_id==null ? (!country_included ? (int?)null : country.default_currency_id) : currency_id,
                no_vat,
                destination,
                destination_spec
            };
        } }

        public string _cat { get; set; }

        public wr_language language_stored { get; set; }
        public string www_full {
            get {
                // Null and empty both yield an empty string, never null.
                if (string.IsNullOrEmpty(www)) return ""; 
                // StartsWith here is case-sensitive. A value already beginning with http,
                // including https, is returned unchanged.
                if (www.StartsWith("http")) return www;
                return "http://" + www;
            }
        }
        /// <summary>
        /// The getter prefers official_name and falls back to name when official_name is null or
        /// empty. Example: official_name empty and name Oak give Oak.
        /// </summary>
        [DisplayName("Name to Print")]
        public string name_print { get {
                if (string.IsNullOrEmpty(official_name)) return name;
                return official_name;
            }
            // Assigning null or empty is ignored, so this setter can set official_name but never
            // clear it. Reading back afterwards still yields the old official_name, or name.
            set {
                if (!string.IsNullOrEmpty(value)) official_name = value;
            }
        }
        [DisplayName("Name in the System")]
        public string nickname {
            // Mirrors name_print in the other direction: it prefers name and falls back to
            // official_name when name is null or empty.
            get {
                if (string.IsNullOrEmpty(name)) {
                    return official_name;
                }
                return name;
            }
            // A non-empty value overwrites name. A null or empty value leaves name alone unless
            // name is itself empty, in which case official_name is copied into name. Example: name
            // empty, official_name Oak, assigning empty sets name to Oak.
            set {
                if (string.IsNullOrEmpty(value)) {
                    if (string.IsNullOrEmpty(name)) name = official_name;
                }
                else {
                    name = value;
                }
            }
        }
        /// <summary>
        /// Falls back to the general email when email_billing is null or empty. The result can
        /// still be null or empty if email is too.
        /// </summary>
        public string email_billing_auto { get {
                if (string.IsNullOrEmpty(email_billing)) return email;
                return email_billing;
            }
        }
        public string email_contract_auto
        {
            get
            {
                // Same fallback for contract mail. email_contract_cc has no such fallback.
                if (string.IsNullOrEmpty(email_contract)) return email;
                return email_contract;
            }
        }

        private static string separator // Get the info using a function to avoid nested Entity cursors
        {
            get
            {
                // Each read opens and disposes its own Entities instance. Single throws
                // InvalidOperationException unless exactly one settings row exists. The property
                // is static, so it reads no state of this account.
                using (Entities entities = new Entities())
                {
                    var settings = entities.settings.Single();
                    return AddressSeparator(settings.address_separate_lines);
                }
            }
        }

        public static string AddressSeparator(bool line_breaks)
        {
            // true yields Environment.NewLine and false a comma followed by a space. Being public
            // and static, it lets other code apply the same rule without a database read.
            return line_breaks ? Environment.NewLine : ", ";
        }

        public string address_all
        {
            get
            {
                // Joins the street address with the Base.MergeSpace result for zip and city, using
                // the separator from settings. Each read therefore runs one settings query.
                return Base.Merge(address, Base.MergeSpace(zip, city), separator);
            }
        }

        public string address_full
        {
            get
            {
                // Adds country.name to address_all with the same separator. country must be
                // non-null, or this throws NullReferenceException. A read opens two Entities
                // contexts, one inside address_all and one here.
                return Base.Merge(address_all, 
                                  country.name, separator);
            }
        }

        public string address_full_easy
        {
            get
            {
                // Returns an empty string when address_all comes back null or empty, so the
                // country name is never shown alone. Otherwise address_all is computed again
                // inside address_full, giving up to three Entities contexts per read.
                if (string.IsNullOrEmpty(address_all)) return "";
                else return address_full;
            }
        }

        public string address_city_easy
        {
            get
            {
                // Built only from Base.Unite calls on city and country, so unlike the other
                // address properties it reads no settings. It still needs country to be non-null.
                return Base.Unite(Base.Unite(city, ", "), country.name);
            }
        }

        public account account_parent { 
            // Read-write alias for the account3 reference; setting it replaces account3.
            get { 
                return this.account3; 
            }
            set {
                this.account3 = value;
            }
        }
        public ICollection<account> account_children
        {
            get
            {
                // Returns the account11 collection itself, not a copy, so adding through
                // account_children adds to account11. There is no setter.
                return this.account11;
            }
        }
    }
}
