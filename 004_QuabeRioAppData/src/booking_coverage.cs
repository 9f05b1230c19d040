using System.ComponentModel.DataAnnotations;


namespace QuabeRio.AppData
{
    public class booking_coverage
    {
        /// <summary>
        /// Element-ID.
        /// </summary>
        [Required]
        public int ef_id { get; set; }

        /// <summary>
        /// Trädslag.
        /// </summary>
        public int? species_id { get; set; }

        /// <summary>
        /// Längd.
        /// </summary>
        public int? length { get; set; }

        /// <summary>
        /// Faktisk höjd.
        /// </summary>
        public decimal? height_actual { get; set; }

        /// <summary>
        /// Faktisk bredd.
        /// </summary>
        public decimal? width_actual { get; set; }

        /// <summary>
        /// Volym.
        /// </summary>
        public decimal? volume { get; set; }

        /// <summary>
        /// Volym på lager.
        /// </summary>
        public decimal? volume_stock { get; set; }

        /// <summary>
        /// Volym på startade ordrar.
        /// </summary>
        public decimal? volume_ordered { get; set; }

        /// <summary>
        /// Volym som ska produceras.
        /// </summary>
        public decimal? volume_needed { get; set; }
    }
}
