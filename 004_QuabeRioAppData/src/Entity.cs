/*
 * Numbers the document kinds, with Description text on each of the twelve primary members. Extra
 * alias names reuse those values, so lowercase or legacy spellings such as in_d1 parse to the same
 * number.
 */
using System.ComponentModel;


namespace QuabeRio.AppData
{
    public enum Entity
    {
        [Description("Contract")]
        Contract = 1,
        [Description("Specification")]
        Specification = 2,
        [Description("Inbound Specification")]
        InboundWaybill = 3,
        [Description("Invoice")]
        Invoice = 4,
        [Description("Purchase Invoice")]
        PurchaseInvoice = 5,
        [Description("Work")]
        Work = 6,
        [Description("Waybill")]
        Waybill = 7,
        [Description("Booking")]
        Booking = 8,
        [Description("Credit Note")]
        credit_note = 9,
        [Description("Load")]
        load = 10,
        [Description("Stock Correction")]
        stock_correction = 11,
        [Description("Stock Transfer")]
        stock_transfer = 12,
        /// <summary>
        /// Aliases carry no Description and share their target's value, so ToString on such a value
        /// may return either name.
        /// </summary>
        contract = Contract,
        invoice = Invoice,
        booking = Booking,
        waybill = Waybill,
        processing_work = Work,
        ProcessingWork = Work,
        TABLET_WORK = Work,
        purchase_invoice = PurchaseInvoice,
        purchase_waybill = InboundWaybill,
        PurchaseWaybill = InboundWaybill,
        in_d1 = InboundWaybill,
        CreditInvoice = credit_note,
    }
}
