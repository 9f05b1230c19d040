/*
 * Pairs an invoice with an added product; both ids are non-nullable.
 */
namespace telvorio.Classes.TabletWaybill{
    public class TabletOutboundWaybillProductAddedModel{
        public int invoiceId;
        public int productId;
        public string message; //for alerting
    }
}
