using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.AppData.Common;
using QuabeRio.Base;

namespace telvorio.Classes
{
    public class ProcessingCostDescendant
    {
        /// <summary>
        /// These methods are empty and have no effect.
        /// </summary>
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
