/*
 * Grid row for a vat entry with its tax percent, external accounting code and flags.
 */
namespace telvorio.Models
{
    public class vatGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding=2)]
        public decimal tax_percent { get; set; }
        public string external_accounting_code { get; set; }
        public bool archived { get; set; }
        public bool no_turnover { get; set; }
        /// <summary>
        /// ManualProperty = true sets this apart from tax_percent, which has the same two-place
        /// rounding.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2, ManualProperty = true)]
        public decimal tax_percent_value { get; set; }
    }
}
