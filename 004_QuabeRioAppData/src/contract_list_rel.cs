/*
 * Carries the full contract_list column set preceded by two nullable ints, related_id and
 * account_id_rel, as plain properties with data-annotation rules and no methods. Both extra fields
 * may be null. Validation rules match contract_list member for member: string limits and null
 * checks apply, and Required on value types always passes.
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
	/// Being a separate class rather than a subclass of contract_list, an instance can't be passed
	/// where contract_list is expected; members have to be copied one by one.
	/// </summary>
	public class contract_list_rel
	{
        /// <summary>
        /// related_id and account_id_rel are the only members not in contract_list; both default to
        /// null.
        /// </summary>
        public Nullable<int> related_id { get; set; }

        public Nullable<int> account_id_rel { get; set; }

        /// <summary>
        /// id is Required but, as a plain int, defaults to 0 and can never fail that check.
        /// </summary>
        [Required]
        public int id { get; set; }

        [StringLength(4000)]
        public string number_full { get; set; }

        /// <summary>
        /// action: 0 to 5 characters, never null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(5)]
        public string action { get; set; }

        [Required]
        public int customer_id { get; set; }

        /// <summary>
        /// customer: up to 100 characters; an empty name passes, a null one fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string customer { get; set; }

        [Required]
        public System.DateTime sentdate { get; set; }

        [StringLength(100)]
        public string order_number { get; set; }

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

        /// <summary>
        /// country_id and currency_id, like customer_id, must hold some int, while the other
        /// reference ids can be null.
        /// </summary>
        [Required]
        public int country_id { get; set; }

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

        [Required]
        public bool archived { get; set; }

        [Required]
        public bool hard_copy_sent { get; set; }

        public Nullable<int> export_id_seller { get; set; }

        public Nullable<int> status_id { get; set; }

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

        /// <summary>
        /// from_date and to_date are both optional; nothing here requires from_date to precede
        /// to_date.
        /// </summary>
        public Nullable<System.DateTime> from_date { get; set; }

        public Nullable<System.DateTime> to_date { get; set; }

        /// <summary>
        /// volume_stock and volume_shipped are plain settable values; the class derives neither
        /// from volume.
        /// </summary>
        public Nullable<decimal> volume_stock { get; set; }

        public Nullable<decimal> volume_shipped { get; set; }

        /// <summary>
        /// emails_sent is a required bool and so is always true or false, default false.
        /// </summary>
        [Required]
        public bool emails_sent { get; set; }
	}
}
