/*
 * Lists where a goods record came from, as a system enum under group id 61. The six documented
 * members leave gaps at 5803, 5806 and 5807, and the members after them run from 5810 to 5838
 * without gaps. Five closing names are aliases of the documented members. Several display texts
 * repeat, so meaning must be taken from the member and not its text.
 */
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
        /// <summary>
        /// Members from here on have no doc comment and pass only value, display text and group id.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Barking_work_issued, "Barking work issued", (int)EnumBase.GoodsRecordOrigin)]
        Barking_work_issued = 5810,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Barking_work_received, "Barking work received", (int)EnumBase.GoodsRecordOrigin)]
        Barking_work_received = 5811,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.CONSUME_PRODUCTION_ROW, "CONSUME PRODUCTION ROW", (int)EnumBase.GoodsRecordOrigin)]
        CONSUME_PRODUCTION_ROW = 5812,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.CONSUME_WORK, "CONSUME WORK", (int)EnumBase.GoodsRecordOrigin)]
        CONSUME_WORK = 5813,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.CUSTOMER_FLOW_ROW, "CUSTOMER FLOW ROW", (int)EnumBase.GoodsRecordOrigin)]
        CUSTOMER_FLOW_ROW = 5814,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Delivery_waybill, "Delivery waybill", (int)EnumBase.GoodsRecordOrigin)]
        Delivery_waybill = 5815,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.FormProcessing, "Form Processing", (int)EnumBase.GoodsRecordOrigin)]
        FormProcessing = 5816,
        /// <summary>
        /// INVOICE_IN (5817) is a separate value from Invoice (5808), whose display text is
        /// "Sales".
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.INVOICE_IN, "INVOICE IN", (int)EnumBase.GoodsRecordOrigin)]
        INVOICE_IN = 5817,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Inbound, "Inbound", (int)EnumBase.GoodsRecordOrigin)]
        Inbound = 5818,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.IntoProces, "Into Proces", (int)EnumBase.GoodsRecordOrigin)]
        IntoProces = 5819,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Load, "Load", (int)EnumBase.GoodsRecordOrigin)]
        Load = 5820,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.ManualWorker, "Manual Worker", (int)EnumBase.GoodsRecordOrigin)]
        ManualWorker = 5821,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.ManualWorkerFound, "Manual Worker Found", (int)EnumBase.GoodsRecordOrigin)]
        ManualWorkerFound = 5822,
        /// <summary>
        /// PURCHASE_WAYBILL (5823), Purchase_waybill (5826) and WaybillPurchase (5831) are three
        /// distinct values. Names that differ only in case or word order are not aliases here.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.PURCHASE_WAYBILL, "PURCHASE WAYBILL", (int)EnumBase.GoodsRecordOrigin)]
        PURCHASE_WAYBILL = 5823,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Project, "Project", (int)EnumBase.GoodsRecordOrigin)]
        Project = 5824,
        /// <summary>
        /// The display text "Purchase" is used by PurchaseSpec (5801), Purchase (5825) and purchase
        /// (5835), so a lookup by text alone cannot tell these three apart.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Purchase, "Purchase", (int)EnumBase.GoodsRecordOrigin)]
        Purchase = 5825,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Purchase_waybill, "Purchase waybill", (int)EnumBase.GoodsRecordOrigin)]
        Purchase_waybill = 5826,
        /// <summary>
        /// Sale (5827) and sales (5837) are different values, and Invoice (5808) is also shown as
        /// "Sales".
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Sale, "Sale", (int)EnumBase.GoodsRecordOrigin)]
        Sale = 5827,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.StockCorrection, "Stock Correction", (int)EnumBase.GoodsRecordOrigin)]
        StockCorrection = 5828,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.StockTransfer, "Stock Transfer", (int)EnumBase.GoodsRecordOrigin)]
        StockTransfer = 5829,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Warehouse, "Warehouse", (int)EnumBase.GoodsRecordOrigin)]
        Warehouse = 5830,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.WaybillPurchase, "Waybill Purchase", (int)EnumBase.GoodsRecordOrigin)]
        WaybillPurchase = 5831,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Work_goods, "Work goods", (int)EnumBase.GoodsRecordOrigin)]
        Work_goods = 5832,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.Work_machines, "Work machines", (int)EnumBase.GoodsRecordOrigin)]
        Work_machines = 5833,
        /// <summary>
        /// consume, purchase, round_spec, sales and work are lower-case members with their own
        /// values, 5834 to 5838, not aliases. purchase differs from Purchase only by case, so any
        /// case-insensitive name comparison matches both.
        /// </summary>
        [QuabeRioEnumValue((int)GoodsRecordOrigin.consume, "Consume", (int)EnumBase.GoodsRecordOrigin)]
        consume = 5834,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.purchase, "Purchase", (int)EnumBase.GoodsRecordOrigin)]
        purchase = 5835,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.round_spec, "Round spec", (int)EnumBase.GoodsRecordOrigin)]
        round_spec = 5836,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.sales, "Sales", (int)EnumBase.GoodsRecordOrigin)]
        sales = 5837,
        [QuabeRioEnumValue((int)GoodsRecordOrigin.work, "Work", (int)EnumBase.GoodsRecordOrigin)]
        work = 5838,
        /// <summary>
        /// waybill and booking are true aliases of Waybill (5805) and Booking (5809), unlike the
        /// lower-case members above, so case alone does not show whether a name is an alias or a
        /// separate value.
        /// </summary>
        waybill = Waybill,
        booking = Booking,
        /// <summary>
        /// ProcessingInput and ProcessingOutput equal WorkUsed (5802) and WorkMade (5804).
        /// InboundWaybill equals PurchaseSpec (5801), not Inbound (5818) or Purchase_waybill
        /// (5826).
        /// </summary>
        ProcessingInput = WorkUsed,
        ProcessingOutput = WorkMade,
        InboundWaybill = PurchaseSpec,
    }
}
