/*
 * Holds the header of an outbound waybill tied to an invoice as plain public fields. Every numeric
 * and flag field is nullable, so an unset value stays null rather than zero.
 */
namespace telvorio.Classes.TabletWaybill{
    public class TabletOutboundWaybillHeader{
        public int? invoiceId;
        public string invoiceNumber;
        public string invoiceDate;
        public string contractNumber;
        public string specComment;
        public int? invoiceAccountToId;
        public int? invoiceAccountBuyerId;
        public int? contractId;
        public string referenceToBuyer;
        public string comment;
        public string containerNumber;
        public int? packsPlanned;
        public decimal? volumePlanned;
        public int? bookingId;
        public bool? hideLoads;
    }
}
