/*
 * Holds one grid row for a processing bench. It has a required location id, optional treatment,
 * group, printer, measurement batch and packaging ids, and many bool switches for packs,
 * numbering, stock and functions. It also holds nullable speed and setup minutes, kiln floor
 * coordinates and several free-text fields.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_benchGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public int location_id { get; set; }
        public int? treatment_id { get; set; }
        public int? processing_bench_group_id { get; set; }
        public bool archived { get; set; }
        /// <summary>
        /// keep_pack and keep_number_base each sit next to a matching _default flag. All four are
        /// separate bools, each false when unset.
        /// </summary>
        public bool keep_pack_default { get; set; }
        public bool no_processing_outputs_needed { get; set; }
        public bool keep_pack { get; set; }
        public bool abc_packs { get; set; }
        public bool enable_split { get; set; }
        public bool keep_number_base { get; set; }
        public bool keep_number_base_default { get; set; }
        public bool ignore_booked_nrs { get; set; }
        /// <summary>
        /// speed and setup_minutes are nullable decimals, so an unset bench shows null rather than
        /// 0.
        /// </summary>
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? speed { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? setup_minutes { get; set; }
        public bool virtual_stock_only { get; set; }
        public bool volume_based_stock { get; set; }
        public bool fork_lift { get; set; }
        public bool saw_form { get; set; }
        public int? grade_id_rejected { get; set; }
        public bool generate_reject_after { get; set; }
        public string rfid_antenna { get; set; }
        public int? printer_id { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// The function_ bools are paired with function_other, a string, so any other function is
        /// given as text rather than as a flag.
        /// </summary>
        public bool function_profile { get; set; }
        public bool function_paint { get; set; }
        public bool function_impregnation { get; set; }
        public bool function_shape { get; set; }
        public bool function_kd { get; set; }
        /// <summary>
        /// kiln_floor_x and kiln_floor_y are nullable ints, so a bench may have neither coordinate.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int? kiln_floor_x { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? kiln_floor_y { get; set; }
        public bool function_sorting { get; set; }
        public string function_other { get; set; }
        public bool open_movements_on_pack_creation { get; set; }
        public string api_key { get; set; }
        public bool planning_only { get; set; }
        public int? measurement_batch_id { get; set; }
        public int? packaging_id { get; set; }
    }
}
