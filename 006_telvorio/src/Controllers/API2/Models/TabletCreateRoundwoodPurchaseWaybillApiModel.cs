/*
 * Supplier account id, seller number and a list of article ids for a roundwood purchase waybill.
 */
using System.Collections.Generic;

namespace telvorio.Controllers.API2.Models
{
    public class TabletCreateRoundwoodPurchaseWaybillApiModel {
        public int accountIdSupplier;
        public string numberSeller;
        public List<int> articleIds;
    }
}
