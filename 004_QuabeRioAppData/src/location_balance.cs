/*
 * A record pairing a location's id and name with an account, an article, a quantity and its unit;
 * it has no navigation members or logic.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class location_balance
    {
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Null fails validation but "" passes; the same applies to account below.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public int account_id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account { get; set; }
        [Required]
        public int article_id { get; set; }
        [StringLength(100)]
        public string article { get; set; }
        [StringLength(100)]
        public string title { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// Nullable, so a missing quantity stays null rather than reading as zero.
        /// </summary>
        public decimal? quantity { get; set; }
        [StringLength(100)]
        public string uom { get; set; }
    }
}
