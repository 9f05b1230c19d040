/*
 * Describes a selectable language with its locale, archived and default flags, and the accounts,
 * countries, labels and users that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace QuabeRio.AppData
{
    public class wr_language
    {
        /// <summary>
        /// Builds a new CultureInfo from locale on every read, so locale must be a culture name the
        /// platform recognises or the getter throws.
        /// </summary>
        public CultureInfo culture
        {
            get
            {
                return new CultureInfo(locale);
            }
        }

        /// <summary>
        /// Starts each related collection as an empty set, so callers can add to them at once.
        /// </summary>
        public wr_language()
        {
            this.account = new HashSet<account>();
            this.country = new HashSet<country>();
            this.wr_label = new HashSet<wr_label>();
            this.wr_user = new HashSet<wr_user>();
        }

        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required]
        public bool archived { get; set; }

        [Required]
        public bool isdefault { get; set; }

        [StringLength(10)]
        public string name_short { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(10)]
        public string locale { get; set; }

        public virtual ICollection<account> account { get; set; }
        public virtual ICollection<country> country { get; set; }
        public virtual ICollection<wr_label> wr_label { get; set; }
        public virtual ICollection<wr_user> wr_user { get; set; }
    }
}
