using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Indicates transaction type which generated the goods record.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.GoodsRecordOrigin, typeof(GoodsRecordOrigin), "Goods Record Origin")]
    public enum GoodsRecordOrigin
    {
        /// <summary>
        /// Goods record is created from purchase transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.PurchaseSpec, "Purchase", (int)EnumBase.GoodsRecordOrigin)]
        PurchaseSpec = 5801,

        /// <summary>
        /// Goods record is created from work process transaction (shift).
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.WorkUsed, "Use (Shift)", (int)EnumBase.GoodsRecordOrigin)]
        WorkUsed = 5802,

        /// <summary>
        /// Goods record is created from work process transaction (report).
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.WorkMade, "Make", (int)EnumBase.GoodsRecordOrigin)]
        WorkMade = 5804,

        /// <summary>
        /// Goods record is created from waybill transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Waybill, "Move", (int)EnumBase.GoodsRecordOrigin)]
        Waybill = 5805,

        /// <summary>
        /// Goods record is created from invoice transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Invoice, "Sales", (int)EnumBase.GoodsRecordOrigin)]
        Invoice = 5808,

        /// <summary>
        /// Goods record is created from inventory transaction (document).
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Booking, "Booking", (int)EnumBase.GoodsRecordOrigin)]
        Booking = 5809,
    }
}
