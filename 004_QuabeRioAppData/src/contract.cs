/*
 * Holds one contract record with its main (buyer-side) fields, a parallel set of seller-side
 * fields, and navigation references and collections to related records. Numbered navigation
 * properties are reached through descriptive alias properties. The "_dyn" getters return the
 * seller-side value when it is set and otherwise fall back to the main value, but only when
 * SellerPrimaryDataAccess is true. That switch depends on the Direction properties, which compare
 * account ids with Common.Settings.account_id_our_company. The number_full and number_prefixed
 * setters split a typed contract number into prefix, number and suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace QuabeRio.AppData
{
    public class contract
    {
        /// <summary>
        /// Every child collection starts as an empty HashSet, so related rows can be added to a new
        /// contract without a null check.
        /// </summary>
        public contract()
        {
            this.contract_expenses = new HashSet<contract_expenses>();
            this.contract_goods = new HashSet<contract_goods>();
            this.invoice = new HashSet<invoice>();
            this.load_move = new HashSet<load_move>();
            this.processing_work = new HashSet<processing_work>();
            this.product = new HashSet<product>();
        }

        [Required]
        public int id { get; set; }
        /// <summary>
        /// Nullable, so a contract can have no number; number_padded then uses an empty middle
        /// part, while number_prefixed can store 0 here instead of null.
        /// </summary>
        public Nullable<int> number { get; set; }
        [Required]
        public int account_id { get; set; }
        public Nullable<int> account_id_agent_seller { get; set; }
        [Required]
        public System.DateTime sentdate { get; set; }
        [Required]
        public int currency_id { get; set; }
        public Nullable<decimal> rate { get; set; }
        public Nullable<int> export_id { get; set; }
        public string description { get; set; }
        public Nullable<int> account_id_destination { get; set; }
        public string comment { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> packs { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<int> account_id_port { get; set; }
        public Nullable<int> invoice_days { get; set; }
        [Required]
        public int account_id_supplier { get; set; }
        public Nullable<int> contract_type_id { get; set; }
        public Nullable<int> user_id_trader { get; set; }
        public Nullable<int> payment_condition_id_seller { get; set; }
        public Nullable<int> payment_condition_id { get; set; }
        public Nullable<int> export_id_seller { get; set; }
        public string payment_condition_spec { get; set; }
        public string payment_condition_seller_spec { get; set; }
        [StringLength(100)]
        public string order_number { get; set; }
        public string bottom_clause { get; set; }
        public string top_clause { get; set; }
        [StringLength(100)]
        public string ext_user { get; set; }
        public Nullable<int> ext_local_user_id { get; set; }
        public Nullable<System.DateTime> ext_update_time { get; set; }
        public Nullable<System.DateTime> ext_accepted_time { get; set; }
        [StringLength(100)]
        public string contact_person { get; set; }
        public string description_buyer { get; set; }
        public string description_seller { get; set; }
        public Nullable<decimal> total_seller { get; set; }
        public Nullable<int> contract_type_id_seller { get; set; }
        [Required]
        public bool hard_copy_sent { get; set; }
        [StringLength(100)]
        public string number_prefix { get; set; }
        [StringLength(100)]
        public string number_suffix { get; set; }
        public Nullable<decimal> commission_percent_seller { get; set; }
        public Nullable<int> file_id_sales1 { get; set; }
        public Nullable<int> currency_id_seller { get; set; }
        public Nullable<decimal> rate_seller { get; set; }
        public Nullable<int> file_id_sales2 { get; set; }
        public Nullable<int> external_id { get; set; }
        [Required]
        public bool print_in_entry_order { get; set; }
        [Required]
        public bool print_marks_seller { get; set; }
        public Nullable<int> price_basis_id { get; set; }
        public Nullable<System.DateTime> sentdate_seller { get; set; }
        [StringLength(100)]
        public string order_number_seller { get; set; }
        public Nullable<int> invoice_days_seller { get; set; }
        public Nullable<decimal> commission_percent { get; set; }
        public Nullable<int> account_id_agent { get; set; }
        [StringLength(100)]
        public string contact_person_seller { get; set; }
        public Nullable<int> user_id_trader_seller { get; set; }
        public Nullable<int> account_id_destination_seller { get; set; }
        public string destination_spec { get; set; }
        [StringLength(100)]
        public string destination_spec_seller { get; set; }
        /// <summary>
        /// When false, SellerPrimaryDataAccess is true, and every seller-side "_dyn" getter gated
        /// by it falls back to the matching main field.
        /// </summary>
        [Required]
        public bool separate_purchase_contract { get; set; }
        [Required]
        public bool print_marks_buyer { get; set; }
        [Required]
        public bool print_quality_buyer { get; set; }
        [Required]
        public bool print_quality_seller { get; set; }
        [Required]
        public bool print_tolerances_buyer { get; set; }
        [Required]
        public bool print_tolerances_seller { get; set; }
        [Required]
        public bool print_packaging_buyer { get; set; }
        [Required]
        public bool print_packaging_seller { get; set; }
        [Required]
        public bool print_sizes1_buyer { get; set; }
        [Required]
        public bool print_sizes2_buyer { get; set; }
        [Required]
        public bool print_sizes3_buyer { get; set; }
        [Required]
        public bool print_sizes1_seller { get; set; }
        [Required]
        public bool print_sizes2_seller { get; set; }
        [Required]
        public bool print_sizes3_seller { get; set; }
        public Nullable<decimal> meters { get; set; }
        public Nullable<decimal> volume2 { get; set; }
        public Nullable<decimal> volume3 { get; set; }
        public string header_clause { get; set; }
        public Nullable<int> price_basis_id_seller { get; set; }
        [Required]
        public bool as_single_work_default { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public Nullable<int> status_id { get; set; }
        [StringLength(100)]
        public string label_filename { get; set; }
        public string tolerances { get; set; }
        public string quality { get; set; }
        public string packaging { get; set; }
        public string material_spec { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        public Nullable<decimal> commission_percent_subagent { get; set; }
        public Nullable<decimal> commission_percent_subagent_seller { get; set; }
        public Nullable<int> label_copies { get; set; }
        [StringLength(100)]
        public string label2_filename { get; set; }
        public Nullable<int> label2_copies { get; set; }
        [Required]
        public bool print_show_vat_buyer { get; set; }
        [Required]
        public bool print_show_vat_seller { get; set; }
        public Nullable<int> external_number { get; set; }
        public Nullable<int> external_account_id { get; set; }
        [Required]
        public bool direct_payment { get; set; }
        public Nullable<int> file_id_imported_source { get; set; }
        public Nullable<decimal> margin_anticipated_percentage { get; set; }
        public Nullable<decimal> square_meters { get; set; }
        [Required]
        public bool signed_copy_received { get; set; }
        [Required]
        public bool signed_copy_received_seller { get; set; }
    
        /// <summary>
        /// The numbered account navigations are read and written through the alias properties
        /// below: account_agent_seller, account_customer, account_destination, account_port,
        /// account_supplier, account_agent, account_seller_destination and external_account, in
        /// that order.
        /// </summary>
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual account account3 { get; set; }
        public virtual account account4 { get; set; }
        public virtual account account5 { get; set; }
        public virtual account account6 { get; set; }
        public virtual account account7 { get; set; }
        /// <summary>
        /// contract_type is read as contract_type_seller and contract_type1 as contract_type_main.
        /// </summary>
        public virtual contract_type contract_type { get; set; }
        public virtual contract_type contract_type1 { get; set; }
        public virtual currency currency { get; set; }
        public virtual currency currency1 { get; set; }
        public virtual ICollection<contract_expenses> contract_expenses { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        /// <summary>
        /// payment_condition_seller_dyn reads payment_condition first and falls back to
        /// payment_condition1.
        /// </summary>
        public virtual payment_condition payment_condition { get; set; }
        public virtual payment_condition payment_condition1 { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value wr_enum_value3 { get; set; }
        public virtual wr_enum_value wr_enum_value4 { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_file wr_file1 { get; set; }
        public virtual wr_file wr_file2 { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
        public virtual wr_user wr_user2 { get; set; }
        public virtual wr_user wr_user3 { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }
        public virtual ICollection<product> product { get; set; }

        /// <summary>
        /// The number is left-padded to six digits before it reaches Common.FullNumber, e.g. 42
        /// becomes "000042"; a null number passes an empty string.
        /// </summary>
        public string number_padded
        {
            get
            {
                return Common.FullNumber(number_prefix, number.HasValue ? number.ToString().PadLeft(6, '0') : "", number_suffix, "-", true);
            }
        }

        /// <summary>
        /// Combines number_full with the customer's name; when no customer is loaded an empty name
        /// is passed instead.
        /// </summary>
        public string number_customer
        {
            get
            {
                return Base.MergeSpace(number_full, account_customer == null ? "" : account_customer.name);
            }
        }

        /// <summary>
        /// Reads the supplier's email through Base.Coalesce and returns an empty string when no
        /// supplier account is loaded.
        /// </summary>
        public string sellerEmail
        {
            get
            {
                if (account_supplier != null) return Base.Coalesce(account_supplier.email); else return "";
            }
        }

        public string buyerEmail
        {
            get
            {
                if (account_customer != null) return Base.Coalesce(account_customer.email); else return "";
            }
        }

        public account account_agent_seller { get { return account; } set { account = value; } }
        public account account_customer { get { return account1; } set { account1 = value; } }
        public account account_destination { get { return account2; } set { account2 = value; } }
        public account account_port { get { return account3; } set { account3 = value; } }
        public account account_supplier { get { return account4; } set { account4 = value; } }
        public account account_agent { get { return account5; } set { account5 = value; } }

        public account account_seller_destination { get { return account6; } set { account6 = value; } }

        /// <summary>
        /// A null seller agent falls back to the main agent only under SellerPrimaryDataAccess;
        /// otherwise the result stays null.
        /// </summary>
        public account account_agent_seller_dyn { get { return account_agent_seller ?? (SellerPrimaryDataAccess ? account_agent : null); } }

        public account account_seller_destination_dyn { get { return account_seller_destination ?? (SellerPrimaryDataAccess ? account_destination : null); } }

        /// <summary>
        /// Does not fall back to a seller field: under SellerPrimaryDataAccess it is the contract's
        /// customer, otherwise the account held in Common.Settings.
        /// </summary>
        public account account_customer_seller_dyn { get { return SellerPrimaryDataAccess ? account_customer : Common.Settings.account; } }

        public account external_account { get { return account7; } set { account7 = value; } }

        /// <summary>
        /// Works on the raw ids rather than navigations, so it gives a value even when the account
        /// objects are not loaded.
        /// </summary>
        public int? account_id_seller_destination_dyn { get { return account_id_destination_seller ?? (SellerPrimaryDataAccess ? account_id_destination : null); } }

        /// <summary>
        /// Takes the highest stored number over all contracts, passes it through Base.Coalesce and
        /// adds one; with a highest number of 41 the result is 42.
        /// </summary>
        public static int NextNumber(Entities db)
        {
           return (Base.Coalesce(db.contract.Max(g => g.number))) + 1;
        }

        public string number_full
        {
            get
            {
                // Unlike number_padded, the number is passed unpadded and still nullable.
                return Common.GetFullNumber(number_prefix, number, number_suffix, "-", true);
            }

            set
            {
                // A null assignment is ignored and leaves prefix, number and suffix unchanged.
                if (value == null) return;

                var pos = value.IndexOf("-");
                // Without a dash only the number is assigned, and prefix and suffix keep their
                // previous values; Convert.ToInt32 throws on non-numeric text.
                if (pos == -1)
                {
                    number = Convert.ToInt32(value);
                }
                else
                {
                    var pos2 = value.IndexOf("-", pos + 1);
                    if (pos2 == -1)
                    {
                        var prefix = value.Substring(0, pos);
                        var num = value.Substring(pos + 1);
                        int i;
                        // With exactly one dash, a numeric first part is taken as the number and
                        // the rest as suffix ("123-B" gives number 123, suffix "B"); otherwise the
                        // first part is the prefix ("AB-123" gives prefix "AB", number 123), and
                        // int.Parse throws if the rest is not numeric.
                        var isNumber = int.TryParse(prefix, out i);
                        if (isNumber)
                        {
                            number_prefix = null;
                            number = i;
                            number_suffix = num;
                        }
                        else
                        {
                            number_prefix = prefix;
                            number = int.Parse(num);
                            number_suffix = null;
                        }
                    }
                    else
                    {
                        // With two or more dashes the text is cut at the first two: "AB-123-X"
                        // gives prefix "AB", number 123, suffix "X", and later dashes stay in the
                        // suffix, so "A-1-B-C" gives suffix "B-C".
                        number_prefix = value.Substring(0, pos);
                        number = Convert.ToInt32(value.Substring(pos + 1, pos2 - pos - 1));
                        number_suffix = value.Substring(pos2 + 1);
                    }
                }
            }
        }

        public string number_prefixed
        {
            get
            {
                // Same as number_full but with the suffix left out and false as the last argument.
                return Common.GetFullNumber(number_prefix, number, null, "-", false);
            }

            set
            {
                // Empty, null or "0" clears prefix and number; the suffix is never touched by this
                // setter.
                if (value == "" || value == null || value == "0")
                {
                    number_prefix = null;
                    number = null;
                    return;
                }

                // One trailing dash is dropped first, so "AB-" is read as "AB", which has no dash,
                // becomes the number part and ends up as number 0.
                if (value.EndsWith("-")) value = value.Substring(0, value.Length - 1);
                // Splits at the last dash, so dashes inside the prefix survive: "A-B-12" gives
                // prefix "A-B" and number 12.
                var idx = value.LastIndexOf("-");
                string prefix, num;
                if (idx == -1) { prefix = null; num = value; }
                else
                {
                    prefix = Base.EmptyIsNull(value.Substring(0, idx));
                    num = value.Remove(0, idx + 1);
                }
                number_prefix = prefix;
                int i;
                // A non-numeric or non-positive number part is stored as 0 rather than null, e.g.
                // "AB-x" gives prefix "AB", number 0.
                if (int.TryParse(num, out i) && i > 0) number = i; else number = 0;
            }
        }

        /// <summary>
        /// When the contract's own account is our company, the counterpart is the supplier;
        /// otherwise it is the customer.
        /// </summary>
        public account AccountOther { get { return account_id == Common.Settings.account_id_our_company ? account_supplier : account_customer; } }

        /// <summary>
        /// True when neither account_id nor account_id_supplier equals our company's id.
        /// </summary>
        public bool AgentContract { get { return (account_id != Common.Settings.account_id_our_company) && (account_id_supplier != Common.Settings.account_id_our_company); } }

        public contract_type contract_type_main { get { return contract_type1; } }

        public contract_type contract_type_seller { get { return contract_type; } }

        public contract_type contract_type_seller_dyn { get { return contract_type_seller ?? (SellerPrimaryDataAccess ? contract_type_main : null); } }

        /// <summary>
        /// Falls back to sentdate unconditionally, unlike the other seller "_dyn" getters, which
        /// depend on SellerPrimaryDataAccess.
        /// </summary>
        public DateTime sentdate_seller_dyn { get { return sentdate_seller ?? sentdate; } }

        public payment_condition payment_condition_seller_dyn { get { return payment_condition ?? (SellerPrimaryDataAccess ? payment_condition1 : null); } }

        /// <summary>
        /// Base.EmptyIsNull is applied to the seller text before the ?? fallback, so the main text
        /// can be used when the seller text is empty.
        /// </summary>
        public string payment_condition_spec_seller_dyn { get { return Base.EmptyIsNull(payment_condition_seller_spec) ?? (SellerPrimaryDataAccess ? payment_condition_spec : null); } }

        public int? invoice_days_seller_dyn { get { return invoice_days_seller ?? (SellerPrimaryDataAccess ? invoice_days : null); } }

        public int? export_id_seller_dyn { get { return export_id_seller ?? (SellerPrimaryDataAccess ? export_id : null); } }

        public string order_number_seller_dyn { get { return Base.EmptyIsNull(order_number_seller) ?? (SellerPrimaryDataAccess ? order_number : null); } }

        public decimal? commission_percent_seller_dyn { get { return commission_percent_seller ?? (SellerPrimaryDataAccess ? commission_percent : null); } }

        public string contract_person_seller_dyn { get { return Base.EmptyIsNull(contact_person_seller) ?? (SellerPrimaryDataAccess ? contact_person : null); } }

        public int? price_basis_id_seller_dyn { get { return price_basis_id_seller ?? (SellerPrimaryDataAccess ? price_basis_id : null); } }
        /// <summary>
        /// The choice depends on whether a seller destination account id is set, not on whether the
        /// seller spec text is filled, and it ignores SellerPrimaryDataAccess.
        /// </summary>
        public string DestinationSpecSellerDyn { get { return account_id_destination_seller != null ? destination_spec_seller : destination_spec; } }

        public bool DirectionSales
        {
            get
            {
                // Every contract whose account_id is not our company counts as a sale, whatever
                // the supplier is.
                return account_id != Common.Settings.account_id_our_company;
            }
        }

        public bool DirectionPurchase
        {
            get
            {
                var our_id = Common.Settings.account_id_our_company;
                // Our company buys from a supplier that is neither our company nor a child account
                // of it; if account_supplier is not loaded, the ?. gives null, which differs from
                // our id, so the last test passes.
                return account_id == our_id && account_id_supplier != our_id && account_supplier?.account_id_parent != our_id;
            }
        }

        public bool DirectionInternal
        {
            get
            {
                // Left over when our company is the account and the supplier is our company or one
                // of its child accounts.
                return !DirectionPurchase && !DirectionSales;
            }
        }

        /// <summary>
        /// Gates every seller-side fallback above: true for purchases, and for any contract without
        /// a separate purchase contract.
        /// </summary>
        public bool SellerPrimaryDataAccess { get { return DirectionPurchase || (!separate_purchase_contract); } }

        /// <summary>
        /// Reports false while id is still 0.
        /// </summary>
        public bool HasID { get { return id != 0; } }
    }
}
