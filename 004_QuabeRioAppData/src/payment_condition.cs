/*
 * Defines an entity for a payment condition: its name, credit and net-month terms, commission
 * settings and two discount tiers. It also holds navigation collections to accounts, contracts and
 * invoices. The constructor fills every collection with an empty HashSet, and select_custom_data
 * exposes two of the scalar terms as a small anonymous projection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class payment_condition
    {
        /// <summary>
        /// Each read builds a new anonymous object from the current credit_term_default and
        /// net_months values, so later changes to either property show up in the next read. Both
        /// members can be null.
        /// </summary>
        public object select_custom_data { get { return new { credit_term_default, net_months }; } }
        public payment_condition()
        {
            // Empty sets let callers add related rows right after construction without a null
            // check.
            this.account = new HashSet<account>();
            this.account1 = new HashSet<account>();
            this.contract = new HashSet<contract>();
            this.contract1 = new HashSet<contract>();
            this.invoice = new HashSet<invoice>();
        }

        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required]
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        public Nullable<int> credit_term_default { get; set; }
        public Nullable<decimal> commission_percent { get; set; }

        [Required]
        public bool commission_fas_based { get; set; }
        public Nullable<int> net_months { get; set; }

        [Required]
        public int payment_condition_base_id { get; set; }

        [Required]
        public int sort_nr { get; set; }

        [Required]
        public bool is_default { get; set; }
        public Nullable<int> discount_days { get; set; }
        public Nullable<decimal> discount_percent { get; set; }
        public Nullable<int> discount_days2 { get; set; }
        public Nullable<decimal> discount_percent2 { get; set; }

        [StringLength(150)]
        public string title { get; set; }

        public virtual ICollection<account> account { get; set; }
        public virtual ICollection<account> account1 { get; set; }
        public virtual ICollection<contract> contract { get; set; }
        public virtual ICollection<contract> contract1 { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
