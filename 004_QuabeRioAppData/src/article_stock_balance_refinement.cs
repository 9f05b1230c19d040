using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Stock balance per location and article for refinement stock. It repeats the length balance
    /// fields, has treatment_refinement in place of load_length, and has no derived members.
    /// </summary>
    public class article_stock_balance_refinement
    {
        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int id { get; set; }

        /// <summary>
        /// Trädslag.
        /// </summary>
        public int? species_id { get; set; }

        /// <summary>
        /// Sorteringsgrupp.
        /// </summary>
        public int? grade_id { get; set; }

        /// <summary>
        /// Diametersortering.
        /// </summary>
        public int? round_grade_id { get; set; }

        /// <summary>
        /// Sortiment.
        /// </summary>
        public int? type_id { get; set; }

        /// <summary>
        /// Artikelgrupp.
        /// </summary>
        public int? article_group_id { get; set; }

        /// <summary>
        /// Arkiverad artikel.
        /// </summary>
        [Required]
        public bool article_archived { get; set; }

        /// <summary>
        /// Placering.
        /// </summary>
        [Required]
        public int location_id { get; set; }

        /// <summary>
        /// Placering.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string location_name { get; set; }

        /// <summary>
        /// Kvantitet.
        /// </summary>
        public decimal? quantity { get; set; }

        /// <summary>
        /// Kostnad.
        /// </summary>
        public decimal? cost { get; set; }

        /// <summary>
        /// Summa.
        /// </summary>
        public decimal? total { get; set; }
            
        /// <summary>
        /// Hydda(Foreign key) ifall förädling.
        /// </summary>
        [StringLength(10)]
        public string treatment_refinement { get; set; }

        /// <summary>
        /// Leveranskontroll.
        /// </summary>
        public int? load_cert_id { get; set; }

        /// <summary>
        /// Företag.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string account { get; set; }

        /// <summary>
        /// Företags ID.
        /// </summary>
        [Required]
        public int account_id { get; set; }

        /// <summary>
        /// Landskod.
        /// </summary>
        [Required]
        public int country_id { get; set; }

        /// <summary>
        /// Sortering.
        /// </summary>
        public int? cert_id { get; set; }

        /// <summary>
        /// Längd.
        /// </summary>
        public int? length { get; set; }

        /// <summary>
        /// Namn.
        /// </summary>
        [StringLength(100)]
        public string name { get; set; }

        /// <summary>
        /// Höjd.
        /// </summary>
        public decimal? height { get; set; }

        /// <summary>
        /// Bredd.
        /// </summary>
        public decimal? width { get; set; }

        /// <summary>
        /// Hydda.
        /// </summary>
        public int? treatment_id { get; set; }

        /// <summary>
        /// Storlek.
        /// </summary>
        [StringLength(20)]
        public string sizes_padded { get; set; }

        /// <summary>
        /// Arkiverad placering.
        /// </summary>
        [Required]
        public bool location_archived { get; set; }
    }
}
