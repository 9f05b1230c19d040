/*
 * Flat row that combines a shipment plan entry with contract, stock, booking and customer figures
 * for display, held as plain values with no navigation properties.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class shipment_plan_list
    {
        /// <summary>
        /// id is nullable while contract_goods_id, contract_id and shipment_id are required ints,
        /// so a row can lack an id of its own but always names its contract goods, contract and
        /// shipment.
        /// </summary>
        public Nullable<int> id { get; set; }
        [Required]
        public int contract_goods_id { get; set; }
        [Required]
        public int contract_id { get; set; }
        [Required]
        public int shipment_id { get; set; }
        public string comment_supply { get; set; }
        public string markings_contract { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> packs { get; set; }
        /// <summary>
        /// Stock, contract and booking quantities are nullable, so null stays distinct from zero,
        /// and code that sums them must handle null.
        /// </summary>
        public Nullable<decimal> in_stock_port { get; set; }
        public Nullable<decimal> in_stock_elsewhere { get; set; }
        public Nullable<decimal> volume_contract { get; set; }
        public Nullable<int> packs_contract { get; set; }
        /// <summary>
        /// goods and its two size strings each allow up to 4000 characters, and null passes.
        /// </summary>
        [StringLength(4000)]
        public string goods { get; set; }
        [StringLength(4000)]
        public string goods_sizes2 { get; set; }
        [StringLength(4000)]
        public string goods_sizes3 { get; set; }
        public string shipment_info { get; set; }
        /// <summary>
        /// export, destination and account must be non-null but may be empty. Because
        /// destination_id may be null, a row with no destination still needs a string here.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string export { get; set; }
        public Nullable<int> destination_id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string destination { get; set; }
        [Required]
        public int account_id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string account { get; set; }
        [StringLength(4000)]
        public string contract { get; set; }
        public Nullable<int> booked_packs { get; set; }
        public Nullable<decimal> booked_volume { get; set; }
        public Nullable<int> booked_packs_abc { get; set; }
        /// <summary>
        /// packs_both is a string capped at 25 characters, not a number, so it cannot be summed
        /// like packs.
        /// </summary>
        [StringLength(25)]
        public string packs_both { get; set; }
        public string markings { get; set; }
        public string comment { get; set; }
        [Required]
        public bool done { get; set; }
        public string status_to_customer { get; set; }
        [Required]
        public int account_id_port { get; set; }
    }
}
