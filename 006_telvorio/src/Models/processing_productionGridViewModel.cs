/*
 * Holds one grid row of processing output for a bench: the bench name and id, an optional start
 * time, number1, and nullable output volume, pieces and meters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_productionGridViewModel
    {
        public string bench { get; set; }
        public int bench_id { get; set; }
        public DateTime? start_time { get; set; }
        public string number1 { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_out { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? pieces_out { get; set; }
        /// <summary>
        /// meters_out is an int with NumberRounding 1, while volume_out uses 3 and pieces_out uses
        /// 0.
        /// </summary>
        [QuabeRioModel(NumberRounding = 1)]
        public int? meters_out { get; set; }
    }
}
