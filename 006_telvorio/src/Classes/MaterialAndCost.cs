/*
 * Plain data holders with no behaviour: a material, cost and output-volume triple starting at
 * zero, a category-tagged cost, a processing_cost rule paired with its computed cost, and two
 * price records whose nullable fields may stay unset.
 */
namespace telvorio.Classes
{
    public class MaterialAndCost
    {
        /// <summary>
        /// Decimal properties already default to zero, so this constructor only makes that starting
        /// state explicit.
        /// </summary>
        public MaterialAndCost()
        {
            this.material = decimal.Zero;
            this.cost = decimal.Zero;
            this.volume_out = decimal.Zero;
        }
        public decimal material { get; set; }
        public decimal cost { get; set; }
        public decimal volume_out { get; set; }

    }
    public class CostFraction
    {
        public decimal cost {get; set;}
        public string category {get; set;}
    }
    public class ProcessingCostRuleWithCalculatedCost
    {
        public QuabeRio.AppData.processing_cost ProcessingCostRule { get; set; }
        public decimal CalculatedCost { get; set; }
    }
    public class WorkCost
    {
        public decimal UnitValue { get; set; }
        public int? PriceBasisID { get; set; }
        public bool Active { get; set; }
    }
    public class WorkTreatedPackCost
    {
        public int? PacksCount { get; set; }
        public decimal? Price { get; set; }
        public decimal? Volume { get; set; }
    }
}
