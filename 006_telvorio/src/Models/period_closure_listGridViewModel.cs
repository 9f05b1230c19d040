/*
 * Holds one grid row summarising a period closure: its end date, an optional closed date, and
 * nullable totals for packs, shelves, raw materials, unfinished goods and production.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class period_closure_listGridViewModel
    {
        public int id { get; set; }
        public DateTime end_date { get; set; }
        /// <summary>
        /// closed_date is nullable, so a row can carry null here while end_date always holds a
        /// value.
        /// </summary>
        public DateTime? closed_date { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? packs { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_packs { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters_packs { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value_packs { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value_shelves { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? timber_volume_shelves { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? timber_meters_shelves { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? timber_value_shelves { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value_raw_materials { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value_unfinished { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value_production { get; set; }
    }
}
