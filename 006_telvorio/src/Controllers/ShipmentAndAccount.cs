/*
 * Holds three settable integer identifiers, for an invoice, a shipment and an account, with no
 * logic.
 */
namespace telvorio.Controllers
{
    public class ShipmentAndAccount
    {
        public int invoice_id { get; set; }
        public int shipment_id { get; set; }
        public int account_id { get; set; }

    }
}
