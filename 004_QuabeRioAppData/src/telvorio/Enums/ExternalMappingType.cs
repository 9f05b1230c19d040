/*
 * Lists the kinds of records that can be mapped externally, as a system enum under group id 45.
 * Each attributed member passes its own value as the id. The three names at the end are aliases
 * sharing values with Account, AccountSec and Impregnation.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ExternalMappingType, typeof(ExternalMappingType), "External Mapping Type")]
    public enum ExternalMappingType
    {
        [QuabeRioEnumValue((int)ExternalMappingType.Account, "Account", (int)EnumBase.ExternalMappingType)]
        Account = 4201,

        [QuabeRioEnumValue((int)ExternalMappingType.Grade, "Grade", (int)EnumBase.ExternalMappingType)]
        Grade = 4202,

        [QuabeRioEnumValue((int)ExternalMappingType.AccountSec, "Account Secondary", (int)EnumBase.ExternalMappingType, "In case the other party needs has 2 identifiers for the same account (e.g. on sales and purchase transactions)")]
        AccountSec = 4203,

        [QuabeRioEnumValue((int)ExternalMappingType.Article, "Article", (int)EnumBase.ExternalMappingType)]
        Article = 4204,

        [QuabeRioEnumValue((int)ExternalMappingType.Profile, "Profile", (int)EnumBase.ExternalMappingType)]
        Profile = 4205,

        [QuabeRioEnumValue((int)ExternalMappingType.Impregnation, "Impregnation", (int)EnumBase.ExternalMappingType)]
        Impregnation = 4206,

        [QuabeRioEnumValue((int)ExternalMappingType.Shape, "Shape", (int)EnumBase.ExternalMappingType)]
        Shape = 4207,

        [QuabeRioEnumValue((int)ExternalMappingType.Paint, "Paint", (int)EnumBase.ExternalMappingType)]
        Paint = 4208,

        [QuabeRioEnumValue((int)ExternalMappingType.Species, "Species", (int)EnumBase.ExternalMappingType)]
        Species = 4209,
        [QuabeRioEnumValue((int)ExternalMappingType.Fortnox_Customer, "Fortnox Customer", (int)EnumBase.ExternalMappingType)]
        Fortnox_Customer = 4210,
        [QuabeRioEnumValue((int)ExternalMappingType.Fortnox_Supplier, "Fortnox Supplier", (int)EnumBase.ExternalMappingType)]
        Fortnox_Supplier = 4211,
        /// <summary>
        /// Contract here is 4212, a different value from ExternalLinkType.Contract (4302), so the
        /// two cannot be interchanged by casting.
        /// </summary>
        [QuabeRioEnumValue((int)ExternalMappingType.Contract, "Contract", (int)EnumBase.ExternalMappingType)]
        Contract = 4212,
        [QuabeRioEnumValue((int)ExternalMappingType.Organization, "Organization", (int)EnumBase.ExternalMappingType)]
        Organization = 4213,
        [QuabeRioEnumValue((int)ExternalMappingType.Office, "Office", (int)EnumBase.ExternalMappingType)]
        Office = 4214,
        [QuabeRioEnumValue((int)ExternalMappingType.MeritCLIENTID, "Merit CLIENTID", (int)EnumBase.ExternalMappingType)]
        MeritCLIENTID = 4215,
        [QuabeRioEnumValue((int)ExternalMappingType.MeritVENDORID, "Merit VENDORID", (int)EnumBase.ExternalMappingType)]
        MeritVENDORID = 4216,
        [QuabeRioEnumValue((int)ExternalMappingType.VismaId, "Visma Id", (int)EnumBase.ExternalMappingType)]
        VismaId = 4217,
        /// <summary>
        /// Customer, AccountMove and Treatment reuse 4201, 4203 and 4206. A switch cannot have case
        /// labels for both an alias and its original, and ToString on these values may return
        /// either name.
        /// </summary>
        Customer = Account,
        AccountMove = AccountSec,
        Treatment = Impregnation,
    }
}
