using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Defines category for which a single firm is being referred to as an auxiliary firm.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.EntityLinkReason, typeof(EntityLinkReason), "Entity Link Reason")]
    public enum EntityLinkReason
    {
        /// <summary>
        /// Non-goods payment item on sales invoice or credit note rows.
        /// </summary>
        [QuabeRioEnumValue((int)EntityLinkReason.Credit, "Credit", (int)EnumBase.EntityLinkReason, "", 1)]
        Credit = 6701,

        /// <summary>
        /// Commission item on purchase contracts, sales contracts, and sales invoice or credit note rows.
        /// </summary>
        [QuabeRioEnumValue((int)EntityLinkReason.Commission, "Commission", (int)EnumBase.EntityLinkReason, "", 2)]
        Commission = 6702,

        /// <summary>
        /// Other instances (e.g. members of a freight company in a transportation waybill).
        /// </summary>
        [QuabeRioEnumValue((int)EntityLinkReason.Other, "Other", (int)EnumBase.EntityLinkReason, "", 3)]
        Other = 6703,

        /// <summary>
        /// Forwarded by the seller (purchase contracts only).
        /// </summary>
        [QuabeRioEnumValue((int)EntityLinkReason.Forwarded, "Forwarded", (int)EnumBase.EntityLinkReason, "", 4)]
        Forwarded = 6704,
    }
}
