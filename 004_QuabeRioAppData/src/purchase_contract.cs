/*
 * Holds a contract header with a sent date, supplier and owning account ids, optional agent,
 * destination and port accounts, currency with an optional rate, pack, volume and total figures,
 * and an archive flag.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class purchase_contract
    {
        [Required]
        public int id { get; set; }

        /// <summary>
        /// number is an optional int, while number_full is a separate string of up to 4000
        /// characters; neither is built from the other here.
        /// </summary>
        public Nullable<int> number { get; set; }

        [Required]
        public System.DateTime sentdate { get; set; }

        [Required]
        public int account_id_supplier { get; set; }

        [Required]
        public int account_id { get; set; }

        public Nullable<int> account_id_agent_seller { get; set; }

        public Nullable<int> account_id_destination { get; set; }

        public Nullable<int> account_id_port { get; set; }

        /// <summary>
        /// comment and description carry no StringLength, so validation puts no limit on their
        /// length.
        /// </summary>
        public string comment { get; set; }

        [Required]
        public int currency_id { get; set; }

        /// <summary>
        /// rate is nullable even though currency_id is required, so conversions must handle a
        /// missing rate.
        /// </summary>
        public Nullable<decimal> rate { get; set; }

        public Nullable<int> export_id { get; set; }

        public string description { get; set; }

        public Nullable<int> packs { get; set; }

        public Nullable<decimal> volume { get; set; }

        public Nullable<decimal> total { get; set; }

        public Nullable<int> user_id_trader { get; set; }

        [Required]
        public bool archived { get; set; }

        [StringLength(4000)]
        public string number_full { get; set; }
    }
}
