using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Indicates transaction type which referred to the goods record.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.GoodsRecordType, typeof(GoodsRecordType), "Goods Record Type")]
    public enum GoodsRecordType
    {
        /// <summary>
        /// Goods record is child from purchase transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordType.PurchaseSpec, "Purchase", (int)EnumBase.GoodsRecordType)]
        PurchaseSpec = 6001,

        /// <summary>
        /// Goods record is child from work process transaction (shift).
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordType.WorkUsed, "Use", (int)EnumBase.GoodsRecordType)]
        WorkUsed = 6002,

        /// <summary>
        /// Goods record is child from work process transaction (report).
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordType.WorkMade, "Make", (int)EnumBase.GoodsRecordType)]
        WorkMade = 6004,

        /// <summary>
        /// Goods record is child from waybill transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordType.Waybill, "Move", (int)EnumBase.GoodsRecordType)]
        Waybill = 6005,

        /// <summary>
        /// Goods record is child from invoice transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordType.Invoice, "Sales", (int)EnumBase.GoodsRecordType)]
        Invoice = 6008,

        /// <summary>
        /// Goods record is child from inventory transaction.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordType.InventoryCheck, "Inventory Check", (int)EnumBase.GoodsRecordType)]
        InventoryCheck = 6009,
        [QuabeRioEnumValue((int)GoodsRecordType.Purchase, "Purchase", (int)EnumBase.GoodsRecordType)]
        Purchase = 6010,
        [QuabeRioEnumValue((int)GoodsRecordType.Sale, "Sale", (int)EnumBase.GoodsRecordType)]
        Sale = 6011,
        [QuabeRioEnumValue((int)GoodsRecordType.Delivery, "Delivery", (int)EnumBase.GoodsRecordType)]
        Delivery = 6012,
        [QuabeRioEnumValue((int)GoodsRecordType.Processing, "Processing", (int)EnumBase.GoodsRecordType)]
        Processing = 6013,
        [QuabeRioEnumValue((int)GoodsRecordType.Production, "Production", (int)EnumBase.GoodsRecordType)]
        Production = 6014,
        [QuabeRioEnumValue((int)GoodsRecordType.Sorting, "Sorting", (int)EnumBase.GoodsRecordType)]
        Sorting = 6015,
    }
}
