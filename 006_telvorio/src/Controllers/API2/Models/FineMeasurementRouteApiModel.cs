/*
 * Public fields pairing a purchase waybill id with a load move id.
 */
namespace telvorio.Controllers.API2.Models
{
    public class FineMeasurementRouteApiModel
    {
        public int purchaseWaybillId;
        public int loadMoveId;
    }
}
