/*
 * Plain data shapes: RangeViewData groups one round_range_system with its ranges and rules, and
 * RoundRangeData gives an id and name with optional counter, volume, price and stock.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public class RangeViewData
    {
        public round_range_system main { get; set; }
        public List<round_range_w_ref> ranges { get; set; }
        public List<round_range_rule> rules { get; set; }
    }
    public class round_range_w_ref : round_range
    {
        /// <summary>
        /// Holds a second round_range object beside the inherited fields.
        /// </summary>
        public round_range db_ref { get; set; }


    }
    public class RoundRangeData
    {
        public int id { get; set; }
        public string name { get; set; }
        public int? counter { get; set; }
        public decimal? volume { get; set; }
        public decimal? price { get; set; }
        public decimal? current_stock { get; set; }
    }
}
