/*
 * Models one invoice record: its scalar columns, their validation limits, its navigation
 * properties to accounts, currencies, rows, expenses and related loads, and a few computed
 * members. The constructor creates empty collections, so a new invoice can take rows, expenses,
 * moves, products and waybills before it is saved. The computed properties name, duedate and
 * invoice_status read only fields of the same instance. total_dir also needs the invoice_type
 * navigation to be loaded. The static NextNumber queries the invoice set of the Entities context
 * it is given, and GetName is used by name but can also be called on its own with text parts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{
    using Base = QuabeRio.Base;

    public class invoice
    {
        /// <summary>
        /// Every collection navigation starts as an empty HashSet, so code that adds rows or
        /// expenses to a new invoice does not meet a null collection.
        /// </summary>
        public invoice()
        {
            this.invoice_expenses = new HashSet<invoice_expenses>();
            this.invoice_row = new HashSet<invoice_row>();
            this.load_move = new HashSet<load_move>();
            this.period_closure_load = new HashSet<period_closure_load>();
            this.product = new HashSet<product>();
            this.waybill = new HashSet<waybill>();
        }
    
        [Required]
        public int id { get; set; }
        [Required]
        public System.DateTime sentdate { get; set; }
        public Nullable<System.DateTime> paid { get; set; }
        [Required]
        public int account_id { get; set; }
        public Nullable<int> account_id_agent { get; set; }
        /// <summary>
        /// StringLength limits are checked when DataAnnotations validation runs. BL_nr and the
        /// other 100-character fields fail validation there when the text is longer.
        /// </summary>
        [StringLength(100)]
        public string BL_nr { get; set; }
        public string description { get; set; }
        public Nullable<decimal> total { get; set; }
        [Required]
        public int currency_id { get; set; }
        public Nullable<decimal> rate { get; set; }
        [Required]
        public int export_id { get; set; }
        public string additional { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> packs { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        [Required]
        public bool factoring { get; set; }
        public Nullable<int> days { get; set; }
        /// <summary>
        /// int? is the same type as the Nullable&lt;int&gt; used on the fields above; both
        /// spellings appear in this class and mean the same thing.
        /// </summary>
        public int? contract_id { get; set; }
        public int? shipment_id { get; set; }
        public int? invoice_group_id { get; set; }
        public int? account_id_from { get; set; }
        public int? account_id_to { get; set; }
        [StringLength(1000)]
        public string sizes_transform { get; set; }
        public DateTime? spec_date { get; set; }
        /// <summary>
        /// Forms the display name together with number_prefix and number_suffix. NextNumber gives
        /// the usual next value for it.
        /// </summary>
        [Required]
        public int number { get; set; }
        public string spec_additional { get; set; }
        public string spec_description { get; set; }
        public string spec_comment { get; set; }
        public string paid_description { get; set; }
        public int? payment_condition_id { get; set; }
        public string payment_condition_spec { get; set; }
        [Required]
        public int bank_account_id { get; set; }
        [StringLength(100)]
        public string number_prefix { get; set; }
        [StringLength(100)]
        public string number_suffix { get; set; }
        [Required]
        public int invoice_type_id { get; set; }
        [Required]
        public bool vat_in_our_currency { get; set; }
        public Nullable<int> file_id_spec { get; set; }
        [StringLength(100)]
        public string seller_invoices { get; set; }
        public Nullable<System.DateTime> seller_invoice_date { get; set; }
        [StringLength(100)]
        public string contact_person { get; set; }
        [Required]
        public bool print_expenses { get; set; }
        [Required]
        public bool print_seller_name { get; set; }
        [Required]
        public bool print_fas_value { get; set; }
        [Required]
        public bool print_intrastat { get; set; }
        [Required]
        public bool print_agent { get; set; }
        [Required]
        public bool print_customer { get; set; }
        public Nullable<System.DateTime> paid_seller { get; set; }
        public string paid_description_seller { get; set; }
        public Nullable<decimal> fas { get; set; }
        public Nullable<decimal> rate_seller { get; set; }
        public Nullable<int> currency_id_seller { get; set; }
        public Nullable<int> print_group_id { get; set; }
        [Required]
        public bool non_timber { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public bool print_row_per_product { get; set; }
        [Required]
        public bool print_count_no_suffix { get; set; }
        [Required]
        public bool grade_to_row_name { get; set; }
        [Required]
        public bool treatment_to_row_name { get; set; }
        public decimal? weight { get; set; }
        [Required]
        public bool email_attach_spec { get; set; }
        public Nullable<int> price_basis_id { get; set; }
        public Nullable<int> external_id { get; set; }
        [StringLength(100)]
        public string external_number { get; set; }
        public string reference_to_buyer { get; set; }
        public Nullable<int> reference_inclusion_id { get; set; }
        [Required]
        public bool gen_include_mark { get; set; }

        /// <summary>
        /// invoice_status compares generated against finished; a null in either changes the
        /// reported status.
        /// </summary>
        public DateTime? finished { get; set; }

        public DateTime? generated { get; set; }

        public DateTime? accounting_synced { get; set; }

        public int? user_id_trader { get; set; }

        public DateTime? locked { get; set; }

        public string destination_spec { get; set; }

        public decimal? weight_brutto { get; set; }

        [StringLength(100)]
        public string container_number { get; set; }

        [StringLength(100)]
        public string transport_car_number { get; set; }

        [Required]
        public DateTime wr_modified { get; set; }

        [Required]
        public int wr_modifier { get; set; }

        public int? packs_planned { get; set; }
        public decimal? volume_planned { get; set; }

        [Required]
        public bool invoice_group_desc { get; set; }
        [Required]
        public bool print_group_desc { get; set; }
        [Required]
        public bool print_goods_desc { get; set; }
        [Required]
        public bool gen_include_goods_desc { get; set; }

        public int? booking_id { get; set; }

        [Required]
        public int account_id_issuer { get; set; }

        [Required]
        public int vat_id { get; set; }

        [Required]
        public bool print_container_number { get; set; }

        [Required]
        public bool print_truck_number { get; set; }

        [Required]
        public bool print_treatment_refinement { get; set; }

        [Required]
        public bool print_pefc_class { get; set; }

        [Required]
        public bool print_fsc_class { get; set; }

        /// <summary>
        /// The five numbered account navigations are given readable names by the alias properties
        /// further down. Reading or writing an alias touches the same navigation.
        /// </summary>
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual account account3 { get; set; }
        public virtual account account4 { get; set; }
        public virtual bank_account bank_account { get; set; }

        public virtual booking booking { get; set; }
        public virtual contract contract { get; set; }
        public virtual currency currency { get; set; }
        public virtual currency currency1 { get; set; }
        public virtual ICollection<invoice_expenses> invoice_expenses { get; set; }
        /// <summary>
        /// Of the two invoice_type navigations, total_dir reads only this one.
        /// </summary>
        public virtual invoice_type invoice_type { get; set; }
        public virtual invoice_type invoice_type1 { get; set; }

        public virtual payment_condition payment_condition { get; set; }
        public virtual ICollection<invoice_row> invoice_row { get; set; }
        public virtual shipment shipment { get; set; }

        public virtual vat vat { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value wr_enum_value3 { get; set; }
        public virtual wr_enum_value wr_enum_value4 { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<period_closure_load> period_closure_load { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<waybill> waybill { get; set; }

        /// <summary>
        /// Computed on each read and never stored. It passes the number as text to GetName, so
        /// prefix "FV", number 12 and no suffix give "FV-12".
        /// </summary>
        public string name {
            get
            {
                return GetName(this.number_prefix, this.number.ToString(), this.number_suffix);

            }
        }

        /// <summary>
        /// Delegates to Common.GetFullNumber with two extra fixed arguments, null and false, so its
        /// text is not guaranteed to match name.
        /// </summary>
        public string number_full {
            get
            {
                return Common.GetFullNumber(this.number_prefix, this.number, this.number_suffix, null, false);
            }
        }


        /// <summary>
        /// The cast to int? makes Max return null on an empty table instead of throwing. That null
        /// goes through Base.Coalesce before one is added. The value is only read here and nothing
        /// is reserved, so callers must store it themselves.
        /// </summary>
        public static int NextNumber(Entities db)
        {
            return Base.Coalesce(db.invoice.Max(g => (int?)g.number)) + 1;
        }

        /// <summary>
        /// Null or empty prefix and suffix are skipped, so no stray dash appears. Parts "A", "7",
        /// "B" give "A-7-B", and an empty prefix with "7" and "B" gives "7-B". num is always added,
        /// even when it is empty.
        /// </summary>
        public static string GetName(string pre, string num, string suf)
        {
            var vv = new List<string>();
            if (!string.IsNullOrEmpty(pre)) vv.Add(pre);
            vv.Add(num);
            if (!string.IsNullOrEmpty(suf)) vv.Add(suf);
            return string.Join("-", vv);
        }

        /// <summary>
        /// Alias for the account navigation. The get and set both act on account itself, with no
        /// copy.
        /// </summary>
        public account account_agent
        {
            get => this.account;
            set => this.account = value;
        }

        public account account_from
        {
            get => this.account1;
            set => this.account1 = value;
        }

        public account account_to
        {
            get => this.account2;
            set => this.account2 = value;
        }

        public account account_customer
        {
            get => this.account3;
            set => this.account3 = value;
        }

        public account account_issuer
        {
            get => this.account4;
            set => this.account4 = value;
        }

        /// <summary>
        /// Plain alias of weight, so weight_netto and weight always hold the same value.
        /// </summary>
        public decimal? weight_netto
        {
            get => this.weight;
            set => this.weight = value;
        }

        /// <summary>
        /// Implementuje hodnotu faktury, pokud jde o kreditn√≠ opravu, d√°v√° z√°pornou hodnotu
        /// </summary>
        public decimal total_dir
        {
            get
            {
                // Without a loaded invoice_type the sign cannot be chosen, so the result is 0
                // whatever total holds.
                if (this.invoice_type == null) return 0m;
                // A total of 100 gives -100 when transaction_type_id is 4040 and 100 for any other
                // type. A null total is passed through Base.Coalesce before the sign is applied.
                return (this.invoice_type.transaction_type_id == 4040 ? -1 : 1) * Base.Coalesce(this.total);
            }
        }

        public DateTime duedate
        {
            get
            {
                // Adds the payment days to the send date, so a sentdate with days 30 gives a date
                // 30 days later. A null days is passed through Base.Coalesce first.
                return this.sentdate.AddDays(Base.Coalesce(this.days));
            }
        }

        public string linked_as { get; set; }

        public string invoice_status
        {
            get
            {
                // Checks run in order, so a null generated gives "Missing" even when finished is
                // also null.
                if (this.generated == null) return "Missing";
                // A null finished also gives "Regenerate". If finished is 10:00, a generated of
                // 9:00 gives "Regenerate", while 11:00 or exactly 10:00 falls through to
                // "Created".
                if (this.finished == null || this.generated < this.finished) return "Regenerate";
                return "Created";
            }
        }

    }
}
