/*
 * Plain data holder that pairs a reason id with a decimal percent.
 */
namespace telvorio.Controllers
{
    public class RejectGenerateItem
    {
        public int reason_id { get; set; }
        public decimal percent { get; set; }
        public RejectGenerateItem() { }
    }
}
