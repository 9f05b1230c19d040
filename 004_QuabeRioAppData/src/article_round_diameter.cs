using System.ComponentModel.DataAnnotations;


namespace QuabeRio.AppData
{
    /// <summary>
    /// Round-timber diameter per article; article_id is the key, so each article has at most one
    /// row here.
    /// </summary>
    public class article_round_diameter
    {
        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int article_id { get; set; }

        /// <summary>
        /// Längd, i millimeter.
        /// </summary>
        public int? length { get; set; }

        /// <summary>
        /// Diameter, i millimeter.
        /// </summary>
        [Required]
        public int diameter { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        [StringLength(100)]
        public string article { get; set; }

        /// <summary>
        /// Räknare, antal rundor.
        /// </summary>
        public int? counter { get; set; }

        /// <summary>
        /// Volym (m3fub).
        /// </summary>
        public decimal? volume { get; set; }
    }
}
