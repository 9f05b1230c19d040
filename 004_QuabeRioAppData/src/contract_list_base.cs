/*
 * Holds the core contract columns shared with contract_list, as plain properties with
 * data-annotation rules and no methods. Each reference appears as an id and, for customer,
 * supplier, agent, destination, destination_seller and port, a display string capped at 100
 * characters. Strings marked Required(AllowEmptyStrings = true) reject null but accept "", and
 * StringLength rejects anything longer than its limit.
 */
using System;
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	/// <summary>
	/// Ends at signed_copy_received_seller; from_date, to_date, volume_stock, volume_shipped and
	/// emails_sent exist only on contract_list and contract_list_rel, so they can't be read from
	/// this type.
	/// </summary>
	public class contract_list_base
	{
        [Required]
        public int id { get; set; }

        /// <summary>
        /// number_full allows up to 4000 characters and, lacking Required, also null.
        /// </summary>
        [StringLength(4000)]
        public string number_full { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(5)]
        public string action { get; set; }

        [Required]
        public int customer_id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }

        /// <summary>
        /// sentdate is a non-nullable DateTime, so it always holds a value; unset, that is
        /// default(DateTime).
        /// </summary>
        [Required]
        public System.DateTime sentdate { get; set; }

        [StringLength(100)]
        public string order_number { get; set; }

        /// <summary>
        /// contract_type_id and the other Nullable&lt;int&gt; references below can be null, unlike
        /// customer_id, country_id and currency_id.
        /// </summary>
        public Nullable<int> contract_type_id { get; set; }

        public Nullable<int> supplier_id { get; set; }

        [StringLength(100)]
        public string supplier { get; set; }

        [StringLength(100)]
        public string payment_condition { get; set; }

        public Nullable<decimal> commission_percent { get; set; }

        public Nullable<int> invoice_days { get; set; }

        public string payment_condition_spec { get; set; }

        public Nullable<int> agent_id { get; set; }

        [StringLength(100)]
        public string agent { get; set; }

        public Nullable<decimal> agent_commission { get; set; }

        public Nullable<int> destination_id { get; set; }

        [StringLength(100)]
        public string destination { get; set; }

        public Nullable<int> destination_id_seller { get; set; }

        [StringLength(100)]
        public string destination_seller { get; set; }

        public Nullable<int> export_id { get; set; }

        public string destination_spec { get; set; }

        public Nullable<int> account_id_port { get; set; }

        [StringLength(100)]
        public string port { get; set; }

        public Nullable<int> trader_id { get; set; }

        [Required]
        public int country_id { get; set; }

        /// <summary>
        /// volume, volume2 and volume3 are independent nullable decimals; nothing here ties them to
        /// meters or packs.
        /// </summary>
        public Nullable<decimal> volume { get; set; }

        public Nullable<decimal> volume2 { get; set; }

        public Nullable<decimal> volume3 { get; set; }

        public Nullable<decimal> meters { get; set; }

        public Nullable<int> packs { get; set; }

        public Nullable<int> price_basis_id { get; set; }

        [Required]
        public int currency_id { get; set; }

        public Nullable<decimal> rate { get; set; }

        public Nullable<decimal> total { get; set; }

        public Nullable<decimal> total_norm { get; set; }

        public Nullable<decimal> margin_anticipated_percentage { get; set; }

        public Nullable<decimal> margin_anticipated { get; set; }

        public Nullable<decimal> margin_anticipated_norm { get; set; }

        public string comment { get; set; }

        /// <summary>
        /// The Required bools below can't be null, so each row always carries a definite true or
        /// false for them.
        /// </summary>
        [Required]
        public bool archived { get; set; }

        [Required]
        public bool hard_copy_sent { get; set; }

        public Nullable<int> export_id_seller { get; set; }

        public Nullable<int> status_id { get; set; }

        /// <summary>
        /// direction takes up to 8 characters, "" allowed, null rejected; "abcdefghi" (9) fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string direction { get; set; }

        [Required]
        public bool sales { get; set; }

        [Required]
        public bool purchase { get; set; }

        [Required]
        public bool @internal { get; set; }

        [Required]
        public bool agency { get; set; }

        [Required]
        public bool separate_purchase_contract { get; set; }

        [Required]
        public bool direct_payment { get; set; }

        [Required]
        public bool signed_copy_received { get; set; }

        [Required]
        public bool signed_copy_received_seller { get; set; }
	}
}
