/*
 * Holds one grid row for a period closure action. It pairs the closing user and time with optional
 * reopening data, product and load totals, and two link strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class period_closure_action_usernamesGridViewModel
    {
        public int id { get; set; }
        public int closed_user_id { get; set; }
        /// <summary>
        /// The opened side is nullable for both the id and the timestamp, so a row with no
        /// reopening holds null here. closed_user_id and closed_timestamp always hold a value,
        /// which is 0 and DateTime.MinValue when unset.
        /// </summary>
        public int? opened_user_id { get; set; }
        public int period_closure_id { get; set; }
        public DateTime closed_timestamp { get; set; }
        public string closed_user_name { get; set; }
        public DateTime? opened_timestamp { get; set; }
        public string opened_user_name { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int product_count { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal product_volume { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal product_value { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int load_count { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal load_value { get; set; }
        public string packs_link { get; set; }
        public string loads_link { get; set; }
    }
}
