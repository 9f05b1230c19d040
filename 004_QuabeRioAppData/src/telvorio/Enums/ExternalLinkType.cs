using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// This enum is registered under the ExternalRunType group, not ExternalMappingType, despite
    /// the file name.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ExternalRunType, typeof(ExternalLinkType), "External Run Type")]
    public enum ExternalLinkType
    {
        [QuabeRioEnumValue((int)ExternalLinkType.PurchaseWaybill, "Purchase Waybill", (int)EnumBase.ExternalRunType)]
        PurchaseWaybill = 4301,

        [QuabeRioEnumValue((int)ExternalLinkType.Contract, "Contract", (int)EnumBase.ExternalRunType)]
        Contract = 4302,

        /// <summary>
        /// Values 4301 to 4303 are persisted identifiers.
        /// </summary>
        [QuabeRioEnumValue((int)ExternalLinkType.ProcessingProducts, "Processing Products", (int)EnumBase.ExternalRunType)]
        ProcessingProducts = 4303,
    }
}
