/*
 * Carries one order's aggregated purchase and sales volume, pack count, ppp, short name and
 * meters, with no logic of its own.
 */
namespace QuabeRio.AppData
{
    /// <summary>
    /// müügitellimuse kokkuvõte
    /// </summary>
    public partial class OrderTotals
    {
        public decimal volume_purchase { get; set; }
        public decimal volume_sales { get; set; }
        public int packs { get; set; }
        public int ppp { get; set; }
        public string name_short { get; set; }
        public decimal meters { get; set; }
    }
}
