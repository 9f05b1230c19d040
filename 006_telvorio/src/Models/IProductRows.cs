/*
 * Contract shared by product row models: products with change notifications, split products, a new
 * group name, a work id, current row and number override, and flags for work forms, autocalc,
 * previous treatment, ownership, full model, external work and shown or hidden columns.
 */
using System.Collections.Generic;
using QuabeRio.AppData;
using telvorio.Classes;

namespace telvorio.Models
{
    public interface IProductRows
    {
        List<product> products_with_change_notification { get; set; }
        int number_override { get; set; }
        int current_row { get; set; }
        int work_id { get; set; }
        bool is_work_form { get; set; }
        bool show_autocalc { get; set; }
        bool show_previous_treatment { get; set; }
        bool is_our_product { get; set; }
        bool is_full_model { get; set; }
        /// <summary>
        /// Only a getter, so implementers supply this value and callers cannot set it.
        /// </summary>
        bool hide_grouping { get; }
        bool hide_packaging { get; set; }
        bool hide_profile { get; set; }
        SplitProducts partial_products { get; set; }
        string new_group_name { get; set; }
        bool is_external_work { get; set; }
        bool show_glue { get; set; }
        bool show_sawing_pattern { get; set; }
    }
}
