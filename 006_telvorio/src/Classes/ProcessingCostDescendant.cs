/*
 * Three static price-calculation entry points, taking a step id, a product id or a list of product
 * ids; their bodies are empty, so calls return with no effect.
 */
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.AppData.Common;
using static QuabeRio.Base;

namespace telvorio.Classes
{
    public class ProcessingCostDescendant
    {
        public static void CalculateDescendantPricesStep(int id)
        {
        }

        public static void CalculateDescendantPricesProduct(int id)
        {
        }

        public static void CalculateDescendantPrices(List<int> product_ids_out)
        {
        }
    }
}
