/*
 * Holds one grid row for a product within a period closure action: its number, dimensions, pieces
 * and volume, species, profile and treatment as both ids and display strings, and base price,
 * price and value.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class period_closure_product_viewGridViewModel
    {
        public int id { get; set; }
        public int period_closure_action_id { get; set; }
        public string number { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? height { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? width { get; set; }
        /// <summary>
        /// length is a non-nullable int while height and width are nullable decimals. A row
        /// therefore always has a length, which is 0 when unset, but may have no height or width.
        /// </summary>
        [QuabeRioModel(NumberRounding = 0)]
        public int length { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? pieces { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume { get; set; }
        public string profile { get; set; }
        /// <summary>
        /// species_id is non-nullable while treatment_id and profile_id are nullable, so only the
        /// species reference is always present on a row.
        /// </summary>
        public int species_id { get; set; }
        public int? treatment_id { get; set; }
        public string species { get; set; }
        public int? profile_id { get; set; }
        public string treatment { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? base_price { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }
        public string pieces_title { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? value { get; set; }
        public int product_id { get; set; }
    }
}
