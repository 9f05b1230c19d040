/*
 * Names the invoice, load and article of one added load.
 */
namespace telvorio.Classes.TabletWaybill{
    public class TabletOutboundWaybillLoadAddedModel{
        public int? invoiceId;
        public int? loadId;
        public string articleName;

    }
}
