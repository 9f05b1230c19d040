/*
 * Describes a pack list for display. It carries the tag, location and bench lookups, switches for
 * subtotals and grouping, the current work and optional booking, and flags that switch off the
 * tag, hall and map functions. Each ProcessingPack wraps one product row and copies from it the
 * display fields a list needs, so the view reads flat strings and does not walk navigation
 * properties. present_local has a private setter, so only the two constructors set it.
 */
using System;
using System.Collections.Generic;
using telvorio.Classes;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class ProcessingPackList : FormModel
    {
        public List<ProcessingPack> packs { get; set; }
        public List<tag> tags { get; set; }
        public List<location> locations { get; set; }
        public List<processing_bench> benches { get; set; }
        public bool display_sub_totals { get; set; }
        public bool group_by_date { get; set; }
        public bool group_by_processing_partition { get; set; }
        public bool group_by_length { get; set; }

        public bool input_packs { get; set; }
        public int current_work_id { get; set; }
        public processing_work work { get; set; }
        public int? booking_id { get; set; }

        public bool disable_function_tags { get; set; }
        public bool disable_function_halls { get; set; }
        public bool disable_function_map { get; set; }
    }

    public class ProcessingPack
    {
        public product data { get; set; }
        public bool searched { get; set; }
        public string processing_partition { get; set; }
        public string grade { get; set; }
        public DateTime time { get; set; }
        public bool present_local { get; private set; }
        public string parents_length { get; set; }
        public bool in_booking { get; set; }
        public string scroll_point { get; set; }
        public bool used { get; set; }
        public string treatment { get; set; }
        public string prescribed_hall { get; set; }

        /// <summary>
        /// With no product to check, the pack defaults to being present locally.
        /// </summary>
        public ProcessingPack()
        {
            present_local = true;
        }

        public ProcessingPack(product p, int local_account_id)
        {
            data = p;
            // Packs built from a product are marked as searched. The parameterless constructor
            // leaves this false.
            searched = true;
            // A null partition id gives null. Any other value is cast to ProcessingOutputPartition
            // and its short name is looked up through EnumDecore.
            processing_partition = !p.processing_partition_id.HasValue ? null : EnumDecore.GetValue((ProcessingOutputPartition)p.processing_partition_id.Value).name_short;

            grade = p.grade?.name;
            // Falls back to wr_created when actual_creation is null.
            time = p.actual_creation ?? p.wr_created;
            // True only when the product is stocked at the given local account and is also flagged
            // present. A present product held by another account counts as not local.
            present_local = p.account_id_stock == local_account_id && p.present;
            parents_length = ProcessingTools.GetParentsLength(p, true);

            // A missing article gives an empty string. grade and prescribed_hall differ here,
            // because they stay null when their source is missing.
            treatment = p.article == null ? "" : p.article.profile_group_name_fixed;

            // The null-conditional chain yields null when the product has no output or the output
            // has no bench.
            prescribed_hall = p.processing_output?.processing_bench?.name;
        }
    }
}
