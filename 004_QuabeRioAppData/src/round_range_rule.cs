using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public partial class round_range_rule : IhaveId
	{
        // constructor
        public round_range_rule()
        {
            // Two collections because round_range_log points to a rule twice: as stock rule and as
            // trade rule.
            round_range_log = new HashSet<round_range_log>();
            round_range_log1 = new HashSet<round_range_log>();
        }
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Order in which the rules are tried.
        /// </summary>
        [Required]
        public int priority_number { get; set; }
        [Required]
        public int round_range_id { get; set; }
        /// <summary>
        /// Null bounds leave that side of the diameter range open.
        /// </summary>
        public int? diameter_min { get; set; }
        public int? diameter_max { get; set; }
        /// <summary>
        /// minimaalne pikkus, mida kasutatakse ainult reeglite saada sorteerimisel
        /// </summary>
        public int? length_min { get; set; }
        /// <summary>
        /// maksimaalne pikkus, mida kasutatakse ainult reeglite saada sorteerimisel
        /// </summary>
        public int? length_max { get; set; }
        /// <summary>
        /// Archived rules are kept rather than deleted, because logs still refer to them.
        /// </summary>
        [Required]
        public bool archived { get; set; }
        [Required]
        public DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// kvaliteet, mis määratakse logile mõõtmisel
        /// </summary>
        public int? round_grade_id { get; set; }
        /// <summary>
        /// praakimise põhjus, mis määratakse logile mõõtmisel
        /// </summary>
        public int? reject_reason_id { get; set; }
        public virtual round_grade round_grade { get; set; }
        public virtual round_range round_range { get; set; }
        public virtual ICollection<round_range_log> round_range_log { get; set; }
        public virtual ICollection<round_range_log> round_range_log1 { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
