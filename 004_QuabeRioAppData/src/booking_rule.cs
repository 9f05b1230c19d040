using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// One matching rule for a booking. Its nullable limits are optional: the _min fields are lower
    /// bounds and the plain height, width and length fields are upper bounds.
    /// </summary>
    public class booking_rule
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
        /// Prioritet.
        /// </summary>
        [Required]
        public int priority { get; set; }

        /// <summary>
        /// Lägsta höjd.
        /// </summary>
        public decimal? height_min { get; set; }

        /// <summary>
        /// Högsta höjd.
        /// </summary>
        public decimal? height { get; set; }

        /// <summary>
        /// Lägsta bredd.
        /// </summary>
        public decimal? width_min { get; set; }

        /// <summary>
        /// Högsta bredd.
        /// </summary>
        public decimal? width { get; set; }

        /// <summary>
        /// Lägsta längd.
        /// </summary>
        public int? length_min { get; set; }

        /// <summary>
        /// Högsta längd.
        /// </summary>
        public int? length { get; set; }

        /// <summary>
        /// Sorteringsgrupp.
        /// </summary>
        public int? grade_id { get; set; }

        /// <summary>
        /// Art.
        /// </summary>
        public int? species_id { get; set; }

        /// <summary>
        /// Hydda.
        /// </summary>
        public int? treatment_id { get; set; }

        /// <summary>
        /// Profil.
        /// </summary>
        public int? profile_id { get; set; }

        /// <summary>
        /// Bolag.
        /// </summary>
        public int? account_id { get; set; }

        /// <summary>
        /// Instruktion.
        /// </summary>
        public string instruction { get; set; }

        /// <summary>
        /// KD procent.
        /// </summary>
        public int? kd_percent { get; set; }

        /// <summary>
        /// Märke.
        /// </summary>
        [StringLength(100)]
        public string mark { get; set; }

        /// <summary>
        /// Leveranskontroll.
        /// </summary>
        public int? cert_id { get; set; }

        /// <summary>
        /// PEFC lägsta procent.
        /// </summary>
        public decimal? pefc_percent_min { get; set; }

        /// <summary>
        /// PEFC procent.
        /// </summary>
        public decimal? pefc_percent { get; set; }

        /// <summary>
        /// Bolag.
        /// </summary>
        public virtual account account { get; set; }

        /// <summary>
        /// Bokning.
        /// </summary>
        public virtual booking booking { get; set; }

        /// <summary>
        /// Sorteringsgrupp.
        /// </summary>
        public virtual grade grade { get; set; }

        /// <summary>
        /// Profil.
        /// </summary>
        public virtual profile profile { get; set; }

        /// <summary>
        /// Art.
        /// </summary>
        public virtual species species { get; set; }

        /// <summary>
        /// Hydda.
        /// </summary>
        public virtual treatment treatment { get; set; }

        /// <summary>
        /// Leveranskontroll.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
