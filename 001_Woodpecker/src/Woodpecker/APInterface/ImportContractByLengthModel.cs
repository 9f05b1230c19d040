/*
 * One per-length line of a contract delivery, kept in ImportContractDeliveryModel.by_length; every
 * field may be absent.
 */
namespace Woodpecker.APInterface
{
    public class ImportContractByLengthModel
    {
        public int? length { get; set; }
        public int? ppp { get; set; }
        public int? packs { get; set; }
        public decimal? meters { get; set; }
        public string buyers_ref { get; set; }
        public string mark { get; set; }
    }
}
