/*
 * Holds one row that assigns a user and a role to a processing step. Its hours are stored as an
 * integer count of hundredths in hours_s2 and exposed as a decimal through hours.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_hand
    {
        /// <summary>
        /// Reading divides by 100, so 750 becomes 7.50 and null stays null. Writing multiplies by
        /// 100 and rounds with Math.Round's default to-even midpoint rule, so 1.245 stores 124 and
        /// 1.255 stores 126. Values beyond the Int32 range make Convert.ToInt32 throw.
        /// </summary>
        public decimal? hours
        {
            get
            {
                return hours_s2 / 100m;
            }
            set
            {
                if (value == null)
                    hours_s2 = null;
                else
                    hours_s2 = Convert.ToInt32(Math.Round(100m * (decimal)value));
            }
        }
        public bool delete { get; set; }

        [Required]
        public int id { get; set; }

        [Required]
        public int step_id { get; set; }

        [Required]
        public int user_id { get; set; }

        [Required]
        public int role_id { get; set; }
        public Nullable<int> part_percent { get; set; }
        public Nullable<int> hours_s2 { get; set; }

        [Required]
        public System.DateTime wr_created { get; set; }

        [Required]
        public int wr_creator { get; set; }

        [StringLength(100)]
        public string hours_description { get; set; }

        [Required]
        public bool hours_only { get; set; }


        public virtual processing_role processing_role { get; set; }
        public virtual processing_step processing_step { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
    }
}
