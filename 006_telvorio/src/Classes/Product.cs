using System.Linq;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public static class Product
    {
        /// <summary>
        /// A pack's price counts as changed once a price-changing work has added to its base price.
        /// </summary>
        public static bool IsPriceChanged(EntitiesB db, product p)
        {
            return p.base_price_change.GetValueOrDefault() != 0;
        }
    }
}
