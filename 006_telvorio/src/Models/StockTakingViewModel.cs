/*
 * Form model that adds the account and location ids a stock taking works on.
 */
using QuabeRio;

namespace telvorio.Models
{
    public class StockTakingViewModel : FormModel
    {
        public int account_id { get; set; }
        public int location_id { get; set; }
    }
}
