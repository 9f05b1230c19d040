/*
 * Links a product, a tag and a wr_user through integer ids and matching navigation properties,
 * with an optional description of up to 1000 characters and a sent_time; ids and navigation
 * objects are separate properties, so changing one leaves the other as it was.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public partial class product_tag
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int tag_id { get; set; }
        [StringLength(1000)]
        public string description { get; set; }
        [Required]
        public int product_id { get; set; }
        [Required]
        public System.DateTime sent_time { get; set; }
        [Required]
        public int user_id { get; set; }

        public virtual product product { get; set; }
        public virtual tag tag { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
