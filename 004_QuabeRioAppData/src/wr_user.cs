/*
 * Holds one user record as plain properties: scalar fields with DataAnnotations limits, virtual
 * collection and single-reference properties for linked records, and a few computed or loosely
 * typed members that carry no attributes. The constructor seeds every collection with an empty
 * HashSet, so a new instance can take added items at once, while the single references stay null
 * until set. Two read-only properties derive values from stored fields: name_system picks between
 * fullname and name, and Display_Mode turns display_mode_id into a DisplayMode. privileges is
 * created lazily on first read and then reused.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class wr_user
    {
        /// <summary>
        /// Backing store for privileges; it stays null until the getter first runs, and nothing
        /// else in the class assigns it.
        /// </summary>
        private ConcurrentDictionary<string, bool> _privileges = null;
        /// <summary>
        /// There is no setter, so callers fill and read this dictionary through its own methods,
        /// such as TryAdd or the indexer. After the first read, every later read returns that same
        /// instance.
        /// </summary>
        public ConcurrentDictionary<string, bool> privileges {
            get {
                    	  // On the first read the field is null, so an empty dictionary is built
                    	  // and stored; later reads skip this branch.
                    	  if (_privileges == null)
                    	  {
                    		 _privileges = new ConcurrentDictionary<string, bool>();
                    	  }
                    	  return _privileges;
            }
        }
        /// <summary>
        /// options, profile_options and custom are typed as object with no validation attributes,
        /// so any value or null can be stored, and readers must cast to whatever type they expect.
        /// </summary>
        public object options { get; set; }
        public object profile_options { get; set; }
        public object custom { get; set; }
        /// <summary>
        /// This is a separate property from the virtual wr_language reference below; nothing in
        /// this class copies a value between the two.
        /// </summary>
        public wr_language language { get; set; }
    
    	/// <summary>
    	/// Returns fullname unless it is null or "", and otherwise falls back to name. For example,
    	/// fullname null and name "jdoe" gives "jdoe", and fullname "" gives the same. A fullname
    	/// of " " is returned as is, because IsNullOrEmpty does not trim. The result can still be
    	/// "" or null when name is.
    	/// </summary>
    	public string name_system { get { if (string.IsNullOrEmpty(fullname)) return name; else return fullname; } }
        /// <summary>
        /// A null display_mode_id maps to DisplayMode.normal, and any other value is cast straight
        /// to the enum. The cast does no range check, so an id of 99 yields (DisplayMode)99 even if
        /// no member has that value.
        /// </summary>
        public DisplayMode Display_Mode { get { if (this.display_mode_id.HasValue == false) return DisplayMode.normal; else return (DisplayMode) this.display_mode_id.Value;  } }
        /// <summary>
        /// Each collection starts as an empty HashSet, so code can call Add on a fresh instance
        /// without null checks. Because HashSet is the runtime type, adding the same object twice
        /// keeps one entry. The single references wr_enum_value, wr_file, wr_language and
        /// wr_user_profile are not set here and start as null.
        /// </summary>
        public wr_user()
        {
            this.account = new HashSet<account>();
            this.account_comment = new HashSet<account_comment>();
            this.article = new HashSet<article>();
            this.article_price_change_log = new HashSet<article_price_change_log>();
            this.bom = new HashSet<bom>();
            this.bom_component = new HashSet<bom_component>();
            this.booking = new HashSet<booking>();
            this.cert_credit = new HashSet<cert_credit>();
            this.contract = new HashSet<contract>();
            // contract through contract3 are four separate sets of the same type; an item added to
            // one is not seen in the others. The same holds for the other numbered pairs below.
            this.contract1 = new HashSet<contract>();
            this.contract2 = new HashSet<contract>();
            this.contract3 = new HashSet<contract>();
            this.development_issue = new HashSet<development_issue>();
            this.development_issue1 = new HashSet<development_issue>();
            this.external_connection = new HashSet<external_connection>();
            this.external_import_run = new HashSet<external_import_run>();
            this.external_product = new HashSet<external_product>();
            this.fixed_cost = new HashSet<fixed_cost>();
            this.invoice = new HashSet<invoice>();
            this.invoice1 = new HashSet<invoice>();
            this.invoice_expenses = new HashSet<invoice_expenses>();
            this.invoice_expenses1 = new HashSet<invoice_expenses>();
            this.invoice_row = new HashSet<invoice_row>();
            this.invoice_row1 = new HashSet<invoice_row>();
            this.load_move = new HashSet<load_move>();
            this.measurement_value = new HashSet<measurement_value>();
            this.measurement_value1 = new HashSet<measurement_value>();
            this.period_closure_action = new HashSet<period_closure_action>();
            this.period_closure_action1 = new HashSet<period_closure_action>();
            this.processing_bench_group = new HashSet<processing_bench_group>();
            this.processing_bench_user = new HashSet<processing_bench_user>();
            this.processing_cost = new HashSet<processing_cost>();
            this.processing_hand = new HashSet<processing_hand>();
            this.processing_hand1 = new HashSet<processing_hand>();
            this.processing_output = new HashSet<processing_output>();
            this.processing_output_group = new HashSet<processing_output_group>();
            this.processing_step = new HashSet<processing_step>();
            this.processing_team_c = new HashSet<processing_team_c>();
            this.processing_team_c1 = new HashSet<processing_team_c>();
            this.processing_team_member_c = new HashSet<processing_team_member_c>();
            this.processing_team_member_c1 = new HashSet<processing_team_member_c>();
            this.processing_work = new HashSet<processing_work>();
            this.product = new HashSet<product>();
            this.product_group = new HashSet<product_group>();
            this.product_log = new HashSet<product_log>();
            this.product_movement = new HashSet<product_movement>();
            this.product_tag = new HashSet<product_tag>();
            this.purchase_invoice = new HashSet<purchase_invoice>();
            this.purchase_waybill = new HashSet<purchase_waybill>();
            this.round_log_log = new HashSet<round_log_log>();
            this.round_range = new HashSet<round_range>();
            this.round_range_changes = new HashSet<round_range_changes>();
            this.round_range_rule = new HashSet<round_range_rule>();
            this.round_range_system = new HashSet<round_range_system>();
            this.split_in = new HashSet<split_in>();
            this.user_preferences = new HashSet<user_preferences>();
            this.waybill = new HashSet<waybill>();
            this.wr_grid_layout = new HashSet<wr_grid_layout>();
            this.wr_user_log = new HashSet<wr_user_log>();
        }
    
        /// <summary>
        /// An int can never be null, so [Required] accepts every value here, including the default
        /// 0.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets "" pass validation while null still fails. StringLength caps the
        /// value at 30 characters, so a 31-character name fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(30)]
        public string name { get; set; }
        /// <summary>
        /// fullname may be null or empty, and in either case name_system falls back to name.
        /// </summary>
        [StringLength(50)]
        public string fullname { get; set; }
        [StringLength(32)]
        public string password { get; set; }
        [Required]
        public int user_profile_id { get; set; }
        [StringLength(255)]
        public string nt_login { get; set; }
        /// <summary>
        /// Nullable, so a user can have no language id; this value is not tied in code to the
        /// language property above.
        /// </summary>
        public Nullable<int> language_id { get; set; }
        [StringLength(32)]
        public string key { get; set; }
        /// <summary>
        /// As with id, a non-nullable bool always satisfies [Required], so false passes validation
        /// just as true does.
        /// </summary>
        [Required]
        public bool archived { get; set; }
        [StringLength(50)]
        public string email { get; set; }
        [StringLength(30)]
        public string phone { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// The only input to Display_Mode; leaving it null selects DisplayMode.normal.
        /// </summary>
        public Nullable<int> display_mode_id { get; set; }
        public Nullable<int> file_id_signature { get; set; }
        [StringLength(100)]
        public string theme { get; set; }
        /// <summary>
        /// Nullable with no attribute, so a user may carry no tenant id at all.
        /// </summary>
        public Nullable<int> tenant_id { get; set; }
        [StringLength(100)]
        public string person_code { get; set; }  
        [StringLength(100)]
        public string represention_basis { get; set; }
        public Nullable<int> default_account_id { get; set; }
    
        /// <summary>
        /// These virtual collections are the ones the constructor seeds. Assigning null to any of
        /// them later replaces that empty set, and code that then adds to it without a check will
        /// fail.
        /// </summary>
        public virtual ICollection<account> account { get; set; }
        public virtual ICollection<account_comment> account_comment { get; set; }
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<article_price_change_log> article_price_change_log { get; set; }
        public virtual ICollection<bom> bom { get; set; }
        public virtual ICollection<bom_component> bom_component { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<cert_credit> cert_credit { get; set; }
        public virtual ICollection<contract> contract { get; set; }
        public virtual ICollection<contract> contract1 { get; set; }
        public virtual ICollection<contract> contract2 { get; set; }
        public virtual ICollection<contract> contract3 { get; set; }
        public virtual ICollection<development_issue> development_issue { get; set; }
        public virtual ICollection<development_issue> development_issue1 { get; set; }
        public virtual ICollection<external_connection> external_connection { get; set; }
        public virtual ICollection<external_import_run> external_import_run { get; set; }
        public virtual ICollection<external_product> external_product { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<invoice> invoice1 { get; set; }
        public virtual ICollection<invoice_expenses> invoice_expenses { get; set; }
        public virtual ICollection<invoice_expenses> invoice_expenses1 { get; set; }
        public virtual ICollection<invoice_row> invoice_row { get; set; }
        public virtual ICollection<invoice_row> invoice_row1 { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<measurement_value> measurement_value { get; set; }
        public virtual ICollection<measurement_value> measurement_value1 { get; set; }
        public virtual ICollection<period_closure_action> period_closure_action { get; set; }
        public virtual ICollection<period_closure_action> period_closure_action1 { get; set; }
        public virtual ICollection<processing_bench_group> processing_bench_group { get; set; }
        public virtual ICollection<processing_bench_user> processing_bench_user { get; set; }
        public virtual ICollection<processing_cost> processing_cost { get; set; }
        public virtual ICollection<processing_hand> processing_hand { get; set; }
        public virtual ICollection<processing_hand> processing_hand1 { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<processing_output_group> processing_output_group { get; set; }
        public virtual ICollection<processing_step> processing_step { get; set; }
        public virtual ICollection<processing_team_c> processing_team_c { get; set; }
        public virtual ICollection<processing_team_c> processing_team_c1 { get; set; }
        public virtual ICollection<processing_team_member_c> processing_team_member_c { get; set; }
        public virtual ICollection<processing_team_member_c> processing_team_member_c1 { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<product_group> product_group { get; set; }
        public virtual ICollection<product_log> product_log { get; set; }
        public virtual ICollection<product_movement> product_movement { get; set; }
        public virtual ICollection<product_tag> product_tag { get; set; }
        public virtual ICollection<purchase_invoice> purchase_invoice { get; set; }
        public virtual ICollection<purchase_waybill> purchase_waybill { get; set; }
        public virtual ICollection<round_log_log> round_log_log { get; set; }
        public virtual ICollection<round_range> round_range { get; set; }
        public virtual ICollection<round_range_changes> round_range_changes { get; set; }
        public virtual ICollection<round_range_rule> round_range_rule { get; set; }
        public virtual ICollection<round_range_system> round_range_system { get; set; }
        public virtual ICollection<split_in> split_in { get; set; }
        public virtual ICollection<user_preferences> user_preferences { get; set; }
        public virtual ICollection<waybill> waybill { get; set; }
        /// <summary>
        /// Single linked records; unlike the collections they are not set in the constructor, so
        /// they are null until assigned.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual ICollection<wr_grid_layout> wr_grid_layout { get; set; }
        /// <summary>
        /// This is the virtual counterpart kept apart from the language property above; either can
        /// be set without the other.
        /// </summary>
        public virtual wr_language wr_language { get; set; }
        public virtual ICollection<wr_user_log> wr_user_log { get; set; }
        /// <summary>
        /// Linked profile record; user_profile_id is held separately as an int, and this class does
        /// not keep the two in step.
        /// </summary>
        public virtual wr_user_profile wr_user_profile { get; set; }
    }
}
