/*
 * Form model for an inbound waybill. It carries the purchase_waybill item with its product rows,
 * split products, loads and a nested load-rows model. It also holds values for the current row and
 * group, and flags that switch form sections on or off. It derives from FormModelFw and implements
 * IProductRows, and has no logic apart from two fixed-value properties.
 */
using telvorio.Classes;
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class InboundWaybillFormModel: FormModelFw, IProductRows
    {
        public purchase_waybill item { get; set; }
        public SplitProducts partial_products { get; set; }
        public List<product> products_with_change_notification { get; set; }
        public int current_row { get; set; }
        public int work_id { get; set; }
        public int current_group { get; set; }
        public int? current_group_id { get; set; }
        public int number_override { get; set; }
        public int new_ibwb_id { get; set; }
        public bool is_work_form { get; set; }
        public bool show_autocalc { get; set; }
        public bool show_previous_treatment { get; set; }
        public bool is_our_product { get; set; }
        public bool is_full_model { get; set; }
        public string new_group_name { get; set; }
        /// <summary>
        /// Read-only and always true, so grouping is hidden for every instance.
        /// </summary>
        public bool hide_grouping { get { return true; } }
        public bool hide_packaging { get; set; }
        public bool hide_profile { get; set; }
        public bool show_glue { get; set; }
        public bool show_sawing_pattern { get; set; }
        public bool Roundwood { get; set; }
        public bool invoice_locked { get; set; }
        public int OddmentOfSpecID { get; set; }
        public string OddmentOfSpecNumber { get; set; }
        public List<IdPair> ForwardedTo { get; set; }
        public List<load_move> loads { get; set; }
        public LoadRowsFormModel loads_model { get; set; }

        public bool confirmed_date { get; set; }

        /// <summary>
        /// Always reads false, and the setter discards any assigned value, so model binding cannot
        /// change it.
        /// </summary>
        public bool is_external_work {
            get {
                return false;
            }
            set {

            }
        }
        
    }
}
