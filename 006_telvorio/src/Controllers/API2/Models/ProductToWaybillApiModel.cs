/*
 * Links a product, by id and number, to a waybill id.
 */
namespace telvorio.Controllers.API2.Models
{
    public class ProductToWaybillApiModel
    {
        public int WaybillId;
        public int ProductId;
        public string ProductNumber;
    }
}
