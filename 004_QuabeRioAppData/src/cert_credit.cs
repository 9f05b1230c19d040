using System;
using System.ComponentModel.DataAnnotations;


namespace QuabeRio.AppData
{
    /// <summary>
    /// Monthly PEFC and FSC credit and total volumes per company and species. All volumes are
    /// required decimals, so a missing value is stored as zero rather than null.
    /// </summary>
    public class cert_credit
    {
        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int id { get; set; }

        /// <summary>
        /// Trädslag.
        /// </summary>
        [Required]
        public int species_id { get; set; }

        /// <summary>
        /// Bolag.
        /// </summary>
        [Required]
        public int account_id { get; set; }

        /// <summary>
        /// Gäller för månad.
        /// </summary>
        [Required]
        public DateTime effective_month { get; set; }

        /// <summary>
        /// PEFC kreditvolym.
        /// </summary>
        [Required]
        public decimal pefc_credit_volume { get; set; }

        /// <summary>
        /// PEFC grundvolym.
        /// </summary>
        [Required]
        public decimal pefc_total_volume { get; set; }

        /// <summary>
        /// FSC kreditvolym.
        /// </summary>
        [Required]
        public decimal fsc_credit_volume { get; set; }

        /// <summary>
        /// FSC grundvolym.
        /// </summary>
        [Required]
        public decimal fsc_total_volume { get; set; }

        /// <summary>
        /// Skapad av.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }

        /// <summary>
        /// Skapad.
        /// </summary>
        [Required]
        public DateTime wr_created { get; set; }

        /// <summary>
        /// Bolag.
        /// </summary>
        public virtual account account { get; set; }

        /// <summary>
        /// Trädslag.
        /// </summary>
        public virtual species species { get; set; }

        /// <summary>
        /// Skapad av.
        /// </summary>
        public virtual wr_user wr_user { get; set; }
    }
}
