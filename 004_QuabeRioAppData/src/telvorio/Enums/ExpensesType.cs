/*
 * Lists expense kinds as a system enum under group id 44. Freight through Customs pass 123 and a
 * short lower-case text after the empty description. Distance onward pass only the value, display
 * text and group id.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ExpensesType, typeof(ExpensesType), "Expenses Type")]
    public enum ExpensesType
    {
        [QuabeRioEnumValue((int)ExpensesType.Freight, "Freight", (int)EnumBase.ExpensesType, "", 123, "freight")]
        Freight = 4101,

        [QuabeRioEnumValue((int)ExpensesType.Insurance, "Insurance", (int)EnumBase.ExpensesType, "", 123, "insur.")]
        Insurance = 4102,

        [QuabeRioEnumValue((int)ExpensesType.Baf, "Baf", (int)EnumBase.ExpensesType, "", 123, "baf")]
        Baf = 4103,

        [QuabeRioEnumValue((int)ExpensesType.InlandTransport, "Inland transport", (int)EnumBase.ExpensesType, "", 123, "inland")]
        InlandTransport = 4104,

        [QuabeRioEnumValue((int)ExpensesType.Return, "Return", (int)EnumBase.ExpensesType, "", 123, "return")]
        Return = 4105,

        /// <summary>
        /// Commission is 4107 and Other is 4109, while 4106 and 4108 are unused, so the values are
        /// not contiguous. Commission also exists in EntityLinkReason as 6702, and the two enums
        /// cannot be cast into each other.
        /// </summary>
        [QuabeRioEnumValue((int)ExpensesType.Commission, "Commission", (int)EnumBase.ExpensesType, "", 123, "comm")]
        Commission = 4107,

        [QuabeRioEnumValue((int)ExpensesType.Other, "Other", (int)EnumBase.ExpensesType, "", 123, "other")]
        Other = 4109,

        [QuabeRioEnumValue((int)ExpensesType.Timber, "Timber", (int)EnumBase.ExpensesType, "", 123, "timber")]
        Timber = 4110,

        [QuabeRioEnumValue((int)ExpensesType.Remanufacturing, "Remanufacturing", (int)EnumBase.ExpensesType, "", 123, "reman")]
        Remanufacturing = 4111,

        [QuabeRioEnumValue((int)ExpensesType.Rebate, "Rebate", (int)EnumBase.ExpensesType, "", 123, "rebate")]
        Rebate = 4112,

        [QuabeRioEnumValue((int)ExpensesType.Rent, "Rent", (int)EnumBase.ExpensesType, "", 123, "rent")]
        Rent = 4113,

        [QuabeRioEnumValue((int)ExpensesType.RHD, "RHD", (int)EnumBase.ExpensesType, "", 123, "rhd")]
        RHD = 4114,

        [QuabeRioEnumValue((int)ExpensesType.Customs, "Customs", (int)EnumBase.ExpensesType, "", 123, "customs")]
        Customs = 4115,
        /// <summary>
        /// From Distance on, values continue at 4116 without the 123 argument or the short text
        /// that the earlier members carry.
        /// </summary>
        [QuabeRioEnumValue((int)ExpensesType.Distance, "Distance", (int)EnumBase.ExpensesType)]
        Distance = 4116,
        [QuabeRioEnumValue((int)ExpensesType.Distance_vacation, "Distance vacation", (int)EnumBase.ExpensesType)]
        Distance_vacation = 4117,
        [QuabeRioEnumValue((int)ExpensesType.Distance_CEO, "Distance CEO", (int)EnumBase.ExpensesType)]
        Distance_CEO = 4118,
        [QuabeRioEnumValue((int)ExpensesType.Meeting, "Meeting", (int)EnumBase.ExpensesType)]
        Meeting = 4119,
        [QuabeRioEnumValue((int)ExpensesType.ROT_Puts, "ROT Puts", (int)EnumBase.ExpensesType)]
        ROT_Puts = 4120,
    }
}
