/*
 * Holds waybill header fields. Ids, packs and volume are nullable, while isHallRequired is a plain
 * bool that defaults to false. Dates are carried as strings.
 */
namespace telvorio.Classes.TabletWaybill{
    public class TabletWaybillHeader{
        public int? waybillId;
        public string waybillNumber;
        public string waybillDate;
        public int? waybillAccountIdTo;
        public int? waybillAccountIdFrom;
        public int? tabletAccountId;
        public string waybillComment;
        public string waybillRecipient;
        public bool isHallRequired;
        public string transportCarNumber;
        public string containerNumber;
        public int? packsPlanned;
        public decimal? volumePlanned;
    }
}
