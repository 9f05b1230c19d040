/*
 * Form and view models for entering new packs into a processing work and for listing packs booked
 * to a work. InsertPackModel carries the lookup lists, each in a plain variant and an _all
 * variant, together with the work, step, output and partition prefixes. Each InsertPackData row
 * describes one pack's cross-section, quality ids and marks, plus a list of LengthSelect entries.
 * PacksListModel wraps a ProcessingPackList with the work, booking, bench and order context and
 * its own filter fields.
 */
using System.Collections.Generic;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class InsertPackModel : FormModel
    {
        public processing_work work { get; set; }
        public List<grade> grades { get; set; }
        public List<grade> grades_all { get; set; }
        public List<treatment> treatments { get; set; }
        public List<treatment> treatments_all { get; set; }
        public List<article> articles { get; set; }
        public List<article> articles_all { get; set; }
        /// <summary>
        /// Each entry describes one pack to insert, with its own lengths list.
        /// </summary>
        public List<InsertPackData> packs { get; set; }
        public int processing_partition_id { get; set; }
        public bool abc_packs { get; set; }
        public bool mix_length { get; set; }
        public int step_id { get; set; }
        /// <summary>
        /// Nullable, so the form can carry no measurement worker.
        /// </summary>
        public int? measurement_worker_id { get; set; }
        /// <summary>
        /// The optional id sits beside the loaded output entity. Both are carried and set
        /// independently.
        /// </summary>
        public int? output_id { get; set; }
        public processing_output output { get; set; }
        public List<ProcessingPartitionPrefix> prefixes { get; set; }
        public bool is_reject { get; set; }
    }

    public class LengthSelect
    {
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Piece count and volume are nullable, so a length can be listed without either.
        /// </summary>
        public int? pieces { get; set; }
        public decimal? volume { get; set; }
    }

    public class InsertPackData
    {
        public decimal height { get; set; }
        public decimal width { get; set; }
        public string undersize { get; set; }
        public int? prefix_qlty_id { get; set; }
        public int? grade_id { get; set; }
        public int? treatment_id { get; set; }
        public int? article_id { get; set; }
        public string mark { get; set; }
        /// <summary>
        /// A single mark and a list of marks are carried side by side, and nothing here keeps them
        /// in step.
        /// </summary>
        public List<string> marks { get; set; }
        public int? default_output_id { get; set; }
        public int? ppp { get; set; }
        public List<LengthSelect> lengths { get; set; }
    }

    public class PacksListModel : FormModel
    {
        public ProcessingPackList booked_packs { get; set; }
        /// <summary>
        /// Optional, while workID is always a value.
        /// </summary>
        public int? bookingID { get; set; }
        public int workID { get; set; }
        public int? step_id { get; set; }
        public int? measurement_worker_id { get; set; }
        public string workNumber { get; set; }
        public string benchName { get; set; }
        public string orderNumber { get; set; }
        /// <summary>
        /// The new modifier hides the same-named filter members of FormModel. Code that holds this
        /// object as FormModel reads the base members, not these.
        /// </summary>
        public new string filter_sizes { get; set; }
        public new string filter_mark { get; set; }
        public new string filter_number { get; set; }
        public new int? filter_species_id { get; set; }
        public new int? filter_kd_id { get; set; }
        public new int? filter_grade_id { get; set; }
        /// <summary>
        /// This filter and the ones below have no counterpart being hidden, so they are declared
        /// without new.
        /// </summary>
        public int? filter_processing_partition_id { get; set; }
        public int? filter_pack_prefix { get; set; }
        public bool forklift { get; set; }
    }
}
