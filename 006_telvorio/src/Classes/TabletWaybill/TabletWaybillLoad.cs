/*
 * Builds one flat waybill row from a moved load, a contract delivery row, or both. Where both
 * supply a field, the load's value is used first. Timber articles with a fixed length report piece
 * counts instead of plain quantities.
 */
using QuabeRio.AppData;

namespace telvorio.Classes.TabletWaybill{
    public class TabletWaybillLoad{
        /// <summary>
        /// Either argument may be null, but not both.
        /// </summary>
        public TabletWaybillLoad(load_move load, contract_delivery delivery = null, int? invoiceContractId = null){
            if (delivery == null && load == null){
                throw new System.Exception("Woodpecker: contract row and load cannot be both null.");
            }
            // Row and delivery numbers are shown only when the delivery belongs to the invoice's
            // own contract.
            var isContractRowForWaybillsContract = delivery != null && delivery.contract_goods.contract.id==invoiceContractId;
            // A timber delivery row needs a positive fixed length on its contract goods; a timber
            // load needs one on its article.
            var isTimberContractRow = delivery != null && delivery.contract_goods.LengthFixed>0 && delivery.article?.IsTimber==true;
            var isTimberLoadRow = load != null && load.article?.length_fixed>0 && load.article?.IsTimber==true;
            // Timber delivery rows use PiecesCalc instead of quantity; for example, a fixed-length
            // timber row shows its computed piece count.
            this.contractDeliveryQuantity = isTimberContractRow ? (decimal?)delivery.PiecesCalc : delivery?.quantity;
            // Timber loads use quantity2 in place of quantity; with no load this is null.
            this.loadQuantity = isTimberLoadRow ? load.quantity2 : load?.quantity;
            this.articleName = load?.article?.name_full ?? delivery?.article?.name_full;
            this.articleId = load?.article?.id ?? delivery?.article?.id;
            this.miniBundleTotal = load?.article?.minibundle_total ?? delivery?.article?.minibundle_total;
            this.loadId = load?.id;
            this.loadComment = load?.comment;
            this.deliveryId = delivery?.id;
            this.contractGoodsRowNumber = isContractRowForWaybillsContract ? delivery.contract_goods?.row_number : null;
            this.contractDeliveryNumber = isContractRowForWaybillsContract ? (int?)delivery.delivery_number : null;
        }

        /// <summary>
        /// Builds a row for a delivery that has no load yet.
        /// </summary>
        public TabletWaybillLoad(contract_delivery delivery, int? invoiceContractId) : this(null, delivery, invoiceContractId) { }

        public decimal? contractDeliveryQuantity;
        public decimal? loadQuantity;
        public int? miniBundleTotal;
        public string articleName;
        public int? articleId;
        public int? loadId;
        public int? deliveryId;
        public int? contractGoodsRowNumber;
        public int? contractDeliveryNumber;
        public string loadComment;
    }
}
