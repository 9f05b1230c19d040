/*
 * Defines one processing step within a work record, with start and end times, the team, the
 * operator and the related loads and products. finished and time are derived from the stored
 * times. Four alias properties give readable names to paired links of the same type. product_made
 * and product_used stand for product and product1. load_used and load_made stand for load_move and
 * load_move1. The other members without attributes (load_in, volume_out, step_* and the rest) are
 * only held in the object, and nothing shown here fills them.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class processing_step
    {
        public List<IdPairQuantity> load_in { get; set; }
        public decimal volume_out { get; set; }
        public wr_user user { get; set; }
        /// <summary>
        /// A step counts as finished as soon as end_time has any value, whatever that value is.
        /// </summary>
        public bool finished { get { return this.end_time != null; } }
        public DateTime? time { get { return start_time != null ? start_time : (DateTime?)processing_work.start_time; } }
        public int step_pieces { get; set; }
        public decimal step_volume { get; set; }
        public decimal step_percent { get; set; }
        public List<processing_hand> team_hand { get; set; }
        public object custom_data { get; set; }
        /// <summary>
        /// Each alias returns the same collection instance as its link. Adding or removing through
        /// the alias changes the link itself.
        /// </summary>
        public ICollection<product> product_made { get { return this.product; } }
        public ICollection<product> product_used { get { return this.product1; } }
        public ICollection<load_move> load_used { get { return this.load_move; } }
        public ICollection<load_move> load_made { get { return this.load_move1; } }
        /// <summary>
        /// Fills every collection link with an empty set. team_hand and load_in are not initialised
        /// and start null.
        /// </summary>
        public processing_step()
        {
            this.load_move = new HashSet<load_move>();
            this.load_move1 = new HashSet<load_move>();
            this.measurement_value = new HashSet<measurement_value>();
            this.period_closure_load = new HashSet<period_closure_load>();
            this.period_closure_load1 = new HashSet<period_closure_load>();
            this.processing_hand = new HashSet<processing_hand>();
            this.processing_result_made = new HashSet<processing_result_made>();
            this.processing_treatment = new HashSet<processing_treatment>();
            this.product = new HashSet<product>();
            this.product1 = new HashSet<product>();
        }
    
        [Required]
        public int id { get; set; }
        [Required]
        public int processing_work_id { get; set; }
        [Required]
        public System.DateTime start_time { get; set; }
        public Nullable<System.DateTime> end_time { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public int processing_team_id { get; set; }
        [Required]
        public bool night_shift { get; set; }
        [Required]
        public bool holiday { get; set; }
        [Required]
        public int user_id_operator { get; set; }
        public string comment { get; set; }
        [Required]
        public bool op_hours_only { get; set; }
        /// <summary>
        /// Nullable. A step can exist without a recorded duration, even when end_time is set.
        /// </summary>
        public Nullable<decimal> duration_hours { get; set; }
        public string feedback { get; set; }
        [Required]
        public bool generated { get; set; }
    
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<load_move> load_move1 { get; set; }
        public virtual ICollection<measurement_value> measurement_value { get; set; }
        public virtual ICollection<period_closure_load> period_closure_load { get; set; }
        public virtual ICollection<period_closure_load> period_closure_load1 { get; set; }
        public virtual ICollection<processing_hand> processing_hand { get; set; }
        public virtual ICollection<processing_result_made> processing_result_made { get; set; }
        public virtual processing_team_c processing_team_c { get; set; }
        public virtual processing_work processing_work { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual ICollection<processing_treatment> processing_treatment { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<product> product1 { get; set; }
    }
}
