/*
 * Entity for a round range that belongs to one round_range_system. It is reached from contracts,
 * period closures, stock and trade loads, logs and rules through six collections, and the
 * constructor creates all six empty. This lets a new range be filled in before it is saved. The
 * class is typed as IIdName and IhaveId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public partial class round_range : IIdName, IhaveId
	{
        // constructor
        public round_range()
        {
            this.contract_round_range = new HashSet<contract_round_range>();
            this.period_closure_roundwood_range = new HashSet<period_closure_roundwood_range>();
            this.round_range_load_stock = new HashSet<round_range_load_stock>();
            this.round_range_load_trade = new HashSet<round_range_load_trade>();
            this.round_range_log = new HashSet<round_range_log>();
            this.round_range_rule = new HashSet<round_range_rule>();
        }
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings, so an empty name passes validation but null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        /// <summary>
        /// A non-nullable int, so [Required] never fails here and an unset value stays 0.
        /// </summary>
        [Required]
        public int round_range_system_id { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public int sort_nr { get; set; }
        [Required]
        public bool reject { get; set; }
        [StringLength(100)]
        public string range_group { get; set; }
        public decimal? price_c { get; set; }
        public virtual ICollection<contract_round_range> contract_round_range { get; set; }
        public virtual ICollection<period_closure_roundwood_range> period_closure_roundwood_range { get; set; }
        public virtual ICollection<round_range_load_stock> round_range_load_stock { get; set; }
        public virtual ICollection<round_range_load_trade> round_range_load_trade { get; set; }
        public virtual ICollection<round_range_log> round_range_log { get; set; }
        public virtual round_range_system round_range_system { get; set; }
        public virtual ICollection<round_range_rule> round_range_rule { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
    // round_range.cs
}
