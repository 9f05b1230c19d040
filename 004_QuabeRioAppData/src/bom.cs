using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Bill of materials for an article on a processing bench group, with speed and setup costs.
    /// </summary>
    public class bom
    {
        /// <summary>
        /// Starts with an empty component set so new lists can take components at once.
        /// </summary>
        public bom()
        {
            this.bom_component = new HashSet<bom_component>();
        }

        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int id { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        public int? article_id { get; set; }

        /// <summary>
        /// Beskrivning.
        /// </summary>
        [StringLength(100)]
        public string name { get; set; }

        /// <summary>
        /// Prioritetsordning.
        /// </summary>
        public int? preference_order { get; set; }

        /// <summary>
        /// Förädlingsrad.
        /// </summary>
        public int? processing_bench_id { get; set; }

        /// <summary>
        /// Förädlingsradsgrupp.
        /// </summary>
        [Required]
        public int processing_bench_group_id { get; set; }

        /// <summary>
        /// Hastighet.
        /// </summary>
        public decimal? speed { get; set; }

        /// <summary>
        /// Grundkostnad per enhet.
        /// </summary>
        public decimal? unit_cost { get; set; }

        /// <summary>
        /// Grundtid i omställningar.
        /// </summary>
        public decimal? setup_minutes { get; set; }

        /// <summary>
        /// Grundkostnad omställningar.
        /// </summary>
        public decimal? setup_cost { get; set; }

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
        /// Components of this list, each linked back through bom_component.bom_id.
        /// </summary>
        public virtual ICollection<bom_component> bom_component { get; set; }
        public virtual processing_bench processing_bench { get; set; }
        public virtual processing_bench_group processing_bench_group { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
