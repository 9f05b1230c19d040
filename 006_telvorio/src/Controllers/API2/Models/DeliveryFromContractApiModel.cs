/*
 * Data shape for making deliveries from a contract. It names the contract, order, invoice type and
 * seller waybill, with an optional reference inclusion and price basis, and carries the delivery
 * rows plus the lookup lists for references and invoice types.
 */
using System.Collections.Generic;
using telvorio.Models;
using QuabeRio;

namespace telvorio.Controllers.API2.Models
{
    public class DeliveryFromContractApiModel
    {
        public List<DeliveryFromContractDelivery> deliveries { get; set; }
        public int contractId { get; set; }
        public string contractNr { get; set; }
        public string orderNr { get; set; }
        public int invoiceTypeId { get; set; }
        public bool includeMark { get; set; }
        public string sellerWaybillNr { get; set; }
        /// <summary>
        /// Nullable, so the model can carry no reference inclusion at all.
        /// </summary>
        public int? referenceInclusionId { get; set; }
        public decimal FAS { get; set; }
        public List<IdPair> RefList { get; set; }
        public List<IdPairArch> InvoiceTypeList { get; set; }
        public bool showImperial { get; set; }
        public int? priceBasisId { get; set; }
    }
}
