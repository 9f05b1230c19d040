/*
 * A period closure record with an end date, optional pack and shelf totals, and collections of
 * actions, articles and roundwood ranges that the constructor starts empty. ClosedDate is not
 * stored but worked out from the actions on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{
    public class period_closure
    {
        /// <summary>
        /// SingleOrDefault picks the one action whose opened_timestamp has no value and returns its
        /// closed_timestamp; no such action gives null, and two or more throw
        /// InvalidOperationException. Example: action A (opened empty, closed T1) and action B
        /// (opened set, closed T2) give T1.
        /// </summary>
        public DateTime? ClosedDate
        {
            get
            {
                return period_closure_action.SingleOrDefault(m => !m.opened_timestamp.HasValue)?.closed_timestamp;
            }
        }

        public period_closure()
        {
            this.period_closure_action = new HashSet<period_closure_action>();
            this.period_closure_article = new HashSet<period_closure_article>();
            this.period_closure_roundwood_range = new HashSet<period_closure_roundwood_range>();
        }

        [Required]
        public int id { get; set; }
        [Required]
        public System.DateTime end_date { get; set; }
        public Nullable<int> packs { get; set; }
        public Nullable<decimal> volume_packs { get; set; }
        public Nullable<decimal> meters_packs { get; set; }
        public Nullable<decimal> value_packs { get; set; }
        public Nullable<decimal> value_shelves { get; set; }
        public Nullable<decimal> timber_volume_shelves { get; set; }
        public Nullable<decimal> timber_meters_shelves { get; set; }
        public Nullable<decimal> timber_value_shelves { get; set; }
        public Nullable<decimal> value_raw_materials { get; set; }
        public Nullable<decimal> value_unfinished { get; set; }
        public Nullable<decimal> value_production { get; set; }

        public virtual ICollection<period_closure_action> period_closure_action { get; set; }
        public virtual ICollection<period_closure_article> period_closure_article { get; set; }
        public virtual ICollection<period_closure_roundwood_range> period_closure_roundwood_range { get; set; }
    }
}
