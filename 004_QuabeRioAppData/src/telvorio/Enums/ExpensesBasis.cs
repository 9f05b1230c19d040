/*
 * Lists the units an expense can be charged by, as a system enum under group id 1. Number carries
 * no extra attribute arguments, and the three closing names are aliases.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ExpensesBasis, typeof(ExpensesBasis), "Expenses Basis")]
    public enum ExpensesBasis
    {
        [QuabeRioEnumValue((int)ExpensesBasis.Percent, "%", (int)EnumBase.ExpensesBasis, "", 10)]
        Percent = 1003,

        [QuabeRioEnumValue((int)ExpensesBasis.CubicMeter, "m³", (int)EnumBase.ExpensesBasis, "", 30)]
        CubicMeter = 1004,

        [QuabeRioEnumValue((int)ExpensesBasis.PercentF, "%F", (int)EnumBase.ExpensesBasis, "", 20)]
        PercentF = 1005,

        [QuabeRioEnumValue((int)ExpensesBasis.CubicMeter2, "m³ (2)", (int)EnumBase.ExpensesBasis, "", 40)]
        CubicMeter2 = 1006,

        [QuabeRioEnumValue((int)ExpensesBasis.CubicMeter3, "m³ (3)", (int)EnumBase.ExpensesBasis, "", 50)]
        CubicMeter3 = 1007,
        [QuabeRioEnumValue((int)ExpensesBasis.Number, "Number", (int)EnumBase.ExpensesBasis)]
        Number = 1008,
        /// <summary>
        /// M3_S20, M3_Direkt and M3_overwrite reuse 1004, 1006 and 1007 from the cubic-meter
        /// members. PriceBasis declares same-named members as separate archived values instead.
        /// </summary>
        M3_S20 = CubicMeter,
        M3_Direkt = CubicMeter2,
        M3_overwrite = CubicMeter3,
    }
}
