using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// One input article of a bill of materials. bom_id and article_id are both required, so a
    /// component always belongs to one list and names one article.
    /// </summary>
    public class bom_component
    {
        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int id { get; set; }

        /// <summary>
        /// Materialstyckslista.
        /// </summary>
        [Required]
        public int bom_id { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        [Required]
        public int article_id { get; set; }

        /// <summary>
        /// Notering.
        /// </summary>
        [StringLength(100)]
        public string notes { get; set; }

        /// <summary>
        /// Initial mängd.
        /// </summary>
        public decimal? quantity { get; set; }

        /// <summary>
        /// Arkiverad.
        /// </summary>
        [Required]
        public bool archived { get; set; }

        /// <summary>
        /// Skapad.
        /// </summary>
        [Required]
        public DateTime wr_created { get; set; }

        /// <summary>
        /// Skapad av.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        public virtual article article { get; set; }

        /// <summary>
        /// Materialstyckslista.
        /// </summary>
        public virtual bom bom { get; set; }

        /// <summary>
        /// Skapad av.
        /// </summary>
        public virtual wr_user wr_user { get; set; }
    }
}
