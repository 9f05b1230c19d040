/*
 * Holds shipment custom data carrying one supply contract number.
 */
namespace telvorio.Classes.Import
{
    public class ShipmentCustomData
    {
        public string supplyContractNumber { get; set; }
    }
}
