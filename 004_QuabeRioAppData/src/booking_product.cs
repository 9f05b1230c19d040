using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Link between a booking and a product. hard_booking is required, while match_rules may be
    /// null when it is not set.
    /// </summary>
    public class booking_product
    {
        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int id { get; set; }

        /// <summary>
        /// Bokning.
        /// </summary>
        [Required]
        public int booking_id { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        [Required]
        public int product_id { get; set; }

        /// <summary>
        /// Hård bindning.
        /// </summary>
        [Required]
        public bool hard_booking { get; set; }

        /// <summary>
        /// Matcha regler.
        /// </summary>
        public bool? match_rules { get; set; }

        /// <summary>
        /// Bokning.
        /// </summary>
        public virtual booking booking { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        public virtual product product { get; set; }
    }
}
