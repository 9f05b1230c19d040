/*
 * Lists external run kinds, registered under the ExternalRunType group id 46 rather than a group
 * named after this enum. The last four names are aliases.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ExternalRunType, typeof(ExternalLinkType), "External Run Type")]
    public enum ExternalLinkType
    {
        [QuabeRioEnumValue((int)ExternalLinkType.PurchaseWaybill, "Purchase Waybill", (int)EnumBase.ExternalRunType)]
        PurchaseWaybill = 4301,

        [QuabeRioEnumValue((int)ExternalLinkType.Contract, "Contract", (int)EnumBase.ExternalRunType)]
        Contract = 4302,

        [QuabeRioEnumValue((int)ExternalLinkType.ProcessingProducts, "Processing Products", (int)EnumBase.ExternalRunType)]
        ProcessingProducts = 4303,
        [QuabeRioEnumValue((int)ExternalLinkType.ContractExport, "Contract Export", (int)EnumBase.ExternalRunType)]
        ContractExport = 4304,
        [QuabeRioEnumValue((int)ExternalLinkType.ProcessingOrder, "Processing Order", (int)EnumBase.ExternalRunType)]
        ProcessingOrder = 4305,
        /// <summary>
        /// Waybill, ImportContracts, ProcessingWorkProduct and Incoming_Processing_Work equal 4301,
        /// 4302, 4303 and 4305, so parsing either name gives the same value.
        /// </summary>
        Waybill = PurchaseWaybill,
        ImportContracts = Contract,
        ProcessingWorkProduct = ProcessingProducts,
        Incoming_Processing_Work = ProcessingOrder,
    }
}
