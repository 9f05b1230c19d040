/*
 * Describes one pack of wood: its number, EAN codes, price with unit, running meters and volume,
 * plus a Wood description and a list of PackLength rows. The constructor creates Wood and an empty
 * Lengths list, so a new Pack needs no null checks on them, while Article and Contract start null.
 */
using System.Collections.Generic;

namespace PROW
{
    public class Pack
    {
        public long Id { get; set; }
        public string PackNumber { get; set; }
        public Wood Wood { get; set; }
        public List<PackLength> Lengths { get; set; }

        public Pack()
        {
            Wood = new Wood();
            Lengths = new List<PackLength>();
        }

        public IdPair Article { get; set; }
        public IdPair Contract { get; set; }
        public object CustomData { get; set; }
        public string Ean2 { get; set; }
        public string Ean { get; set; }
        public System.Guid Gid { get; set; }
        public string Notes { get; set; }
        public decimal? Price { get; set; }
        public string PriceUnit { get; set; }
        public long RunningMeters { get; set; }
        public long Volume { get; set; }
    }
}
