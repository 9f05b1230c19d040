/*
 * Holds one grid row of processing revenue for a bench, day and worker. It has input and output
 * volumes, an outcome percentage, turnover, material, expenses, net profit, profit and profit per
 * m3, all nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_revenue_bench_day_userGridViewModel
    {
        public int id { get; set; }
        /// <summary>
        /// day_ is nullable, so a row can exist without a day value, while worker_id and bench_id
        /// always hold a value.
        /// </summary>
        public DateTime? day_ { get; set; }
        public int worker_id { get; set; }
        public string worker { get; set; }
        public int bench_id { get; set; }
        public string bench { get; set; }
        public string sort { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_in { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_out { get; set; }
        /// <summary>
        /// outcome_pct is the only field here with NumberRounding 1. Turnover through profit_m3 use
        /// 2, and the volumes use 3.
        /// </summary>
        [QuabeRioModel(NumberRounding = 1)]
        public decimal? outcome_pct { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? turnover { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? material { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? expenses { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? net_profit { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? profit { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? profit_m3 { get; set; }
        public int processing_work_id { get; set; }
    }
}
