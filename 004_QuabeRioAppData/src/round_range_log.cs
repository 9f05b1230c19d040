using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public partial class round_range_log
    {
        /// <summary>
        /// calculated value, objektis ei hoita
        /// </summary>
        public round_range_rule round_range_rule_stock { get => round_range_rule; set => round_range_rule = value; }
        /// <summary>
        /// calculated value, objektis ei hoita
        /// </summary>
        public round_range_rule round_range_rule_trade { get => round_range_rule1;set => round_range_rule1 = value; }
        /// <summary>
        /// arvutatav väärtus wr_enuum_value = rl_deleted
        /// </summary>
        public bool is_deleted { get; set; }
        [Required]
        public int id { get; set; }
        [Required]
        public int load_move_id { get; set; }
        /// <summary>
        /// Peenem diameeter logis
        /// </summary>
        [Required]
        public int diameter_narrow { get; set; }
        /// <summary>
        /// Jämedam diameeter logis
        /// </summary>
        public int? diameter_wide { get; set; }
        /// <summary>
        /// mõõdetud kubatuur
        /// </summary>
        [Required]
        public decimal volume_measured { get; set; }
        /// <summary>
        /// nominaalne kubatuur (standardide kohane
        /// </summary>
        [Required]
        public decimal volume_nominal { get; set; }
        /// <summary>
        /// mõõtmise sorteerimisel määratud kvaliteedi id
        /// </summary>
        public int? round_grade_id { get; set; }
        /// <summary>
        /// mõõtmisel määratud praakimise põhjus
        /// </summary>
        public int? reject_reason_id { get; set; }
        /// <summary>
        /// Foreign key behind round_range_rule_stock. It can be null when no rule matched.
        /// </summary>
        public int? round_range_rule_id_stock { get; set; }
        /// <summary>
        /// Foreign key behind round_range_rule_trade.
        /// </summary>
        public int? round_range_rule_id_trade { get; set; }
        /// <summary>
        /// mõõdetud pikkus
        /// </summary>
        public int? length_measured { get; set; }
        /// <summary>
        /// nominaalne pikkus
        /// </summary>
        public int? length_nominal { get; set; }
        public DateTime? measured_time { get; set; }
        public string measurement_data { get; set; }
        /// <summary>
        /// läbimõõt koorega. 
        /// </summary>
        public int? diameter_narrow_bark { get; set; }
        public decimal? warpness { get; set; }
        [StringLength(100)]
        public string id_from_scanner { get; set; }
        /// <summary>
        /// Required stock range, while the rule that chose it may be null.
        /// </summary>
        [Required]
        public int round_range_id_stock { get; set; }
        /// <summary>
        /// Null means the log is not deleted.
        /// </summary>
        public DateTime? deleted_at { get; set; }
        [Required]
        public DateTime wr_created { get; set; }
        /// <summary>
        /// Ordering key for the log within its load move.
        /// </summary>
        [Required]
        public int sort_nr { get; set; }
        public virtual load_move load_move { get; set; }
        public virtual round_grade round_grade { get; set; }
        public virtual round_range round_range { get; set; }
        public virtual round_range_rule round_range_rule { get; set; }
        public virtual round_range_rule round_range_rule1 { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
