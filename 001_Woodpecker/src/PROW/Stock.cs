/*
 * Stock held at an account Location: its packs, quantity and price with IdPair units, and a Wood
 * description. Only Packs is created by the constructor; Location, Wood and both units start null.
 */
using System.Collections.Generic;

namespace PROW
{
    public class Stock
    {
        public Account Location { get; set; }

        public List<Pack> Packs { get; set; }

        public Stock()
        {
            Packs = new List<Pack>();
        }
        public int Id { get; set; }

        public object CustomData { get; set; }

        public string Notes { get; set; }

        public long Price { get; set; }

        public IdPair PriceUnit { get; set; }

        public long Quantity { get; set; }

        public IdPair QuantityUnit { get; set; }

        public Wood Wood { get; set; }
    }
}
