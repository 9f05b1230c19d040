/*
 * Holds one grid row for a plan: an optional due date, nullable year, month and sum figures, and
 * contracted and shipped amounts given as a total, an eu part and an other part.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class plan_listGridViewModel
    {
        public int id { get; set; }
        public DateTime? due { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? year_plan { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? month_plan { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public int? sum_plan { get; set; }
        /// <summary>
        /// The contracts and shipped fields are all nullable and all use NumberRounding 3, so a
        /// plan with no figure holds null rather than 0.
        /// </summary>
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? contracts { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? shipped { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? contracts_eu { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? shipped_eu { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? contracts_other { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? shipped_other { get; set; }
    }
}
