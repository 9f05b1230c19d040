/*
 * Holds the summed packs, lengths, areas, volumes and values of a document's rows.
 */
namespace telvorio.Models
{
    /// <summary>
    /// Sums of a document's rows.
    /// </summary>
    public class DocumentTotals
    {
        /// <summary>
        /// The pack count is the only whole-number total.
        /// </summary>
        public int Packs { get; set; }
        public decimal Meters { get; set; }
        public decimal SquareMeters { get; set; }
        public decimal Volume { get; set; }
        public decimal Volume2 { get; set; }
        public decimal Volume3 { get; set; }
        public decimal Value { get; set; }
        public decimal ValueAlt { get; set; }
    }
}
