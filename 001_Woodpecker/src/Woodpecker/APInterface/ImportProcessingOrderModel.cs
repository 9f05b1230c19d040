/*
 * Reference to a processing order with its number forms, source, local id and archived and
 * finished flags; ImportProcessingWorkModel.ProcessingOrder holds it.
 */
namespace Woodpecker.APInterface
{
    public class ImportProcessingOrderModel
    {
        public int external_id { get; set; }

        public int? source_id { get; set; }
        public int? source_account_id { get; set; }

        public bool order_owner { get; set; }

        public string number { get; set; }

        public string order_number { get; set; }

        public string number_full { get; set; }

        public int local_id { get; set; }

        public bool archived { get; set; }
        public bool finished { get; set; }
    }
}
