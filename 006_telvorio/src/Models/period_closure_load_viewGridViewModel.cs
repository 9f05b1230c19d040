/*
 * Holds one grid row for a load movement within a period closure action: the article, quantity,
 * optional price and value, and the linked document's id, number, name and date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class period_closure_load_viewGridViewModel
    {
        public int period_closure_action_id { get; set; }
        public int load_move_id { get; set; }
        public string article { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal quantity { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value { get; set; }
        /// <summary>
        /// doc_id is nullable while doc_date is not, so a row with no document id still holds a
        /// date, which is DateTime.MinValue when unset.
        /// </summary>
        public int? doc_id { get; set; }
        public string doc_number { get; set; }
        public string name { get; set; }
        public DateTime doc_date { get; set; }
    }
}
