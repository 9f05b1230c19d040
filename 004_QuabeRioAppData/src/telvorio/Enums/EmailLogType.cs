/*
 * Lists the kinds of logged e-mail as a system enum under group id 32, with attributed values 4049
 * to 4060. The unattributed names at the end are aliases that reuse existing values.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.EmailLogType, typeof(EmailLogType), "E-Mail Type")]
    public enum EmailLogType
    {
        [QuabeRioEnumValue((int)EmailLogType.Contract_Buyer, "Contract_Buyer", (int)EnumBase.EmailLogType)]
        Contract_Buyer = 4049,

        [QuabeRioEnumValue((int)EmailLogType.Contract_Seller, "Contract_Seller", (int)EnumBase.EmailLogType)]
        Contract_Seller = 4050,

        [QuabeRioEnumValue((int)EmailLogType.Invoice, "Invoice", (int)EnumBase.EmailLogType)]
        Invoice = 4051,

        [QuabeRioEnumValue((int)EmailLogType.Specification, "Specification", (int)EnumBase.EmailLogType)]
        Specification = 4052,

        [QuabeRioEnumValue((int)EmailLogType.Booking, "Booking", (int)EnumBase.EmailLogType)]
        Booking = 4053,

        [QuabeRioEnumValue((int)EmailLogType.Waybill, "Waybill", (int)EnumBase.EmailLogType)]
        Waybill = 4054,

        [QuabeRioEnumValue((int)EmailLogType.Order, "Order", (int)EnumBase.EmailLogType)]
        Order = 4055,

        /// <summary>
        /// DevelopmentAccept is shown as "Development Issue Support" and UnpaidInvoicesBalance as
        /// "Unpaid Invoices Report", so the display text does not follow the member name.
        /// </summary>
        [QuabeRioEnumValue((int)EmailLogType.DevelopmentAccept, "Development Issue Support", (int)EnumBase.EmailLogType)]
        DevelopmentAccept = 4056,

        [QuabeRioEnumValue((int)EmailLogType.UnpaidInvoicesBalance, "Unpaid Invoices Report", (int)EnumBase.EmailLogType)]
        UnpaidInvoicesBalance = 4057,

        [QuabeRioEnumValue((int)EmailLogType.PurchaseInstrument, "Purchase Instrument", (int)EnumBase.EmailLogType)]
        PurchaseInstrument = 4058,

        [QuabeRioEnumValue((int)EmailLogType.TabletWaybillFinished, "Tablet Waybill Finished", (int)EnumBase.EmailLogType)]
        TabletWaybillFinished = 4059,
        [QuabeRioEnumValue((int)EmailLogType.SpecificationLoadFinished, "Specification Load Finished", (int)EnumBase.EmailLogType)]
        SpecificationLoadFinished = 4060,
        /// <summary>
        /// Each alias takes the value of the member it names; for example, order_buyer is 4049, the
        /// same as Contract_Buyer. Because the values are equal, a switch cannot list both names as
        /// separate cases, and ToString on 4049 may return either name.
        /// </summary>
        EmailSpecSent = Specification,
        WaybillEmail = Waybill,
        booking = Booking,
        order_buyer = Contract_Buyer,
        order_seller = Contract_Seller,
        WaybillLoadFinished = TabletWaybillFinished,
    }
}
