/*
 * Lists how round material is measured, as a system enum under group id 50 with values 4800 to
 * 4804.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.RoundMeasureMethod, typeof(RoundMeasureMethod), "Round Measure Method")]
    public enum RoundMeasureMethod
    {
        [QuabeRioEnumValue((int)RoundMeasureMethod.Manual, "Manual - Nilson", (int)EnumBase.RoundMeasureMethod)]
        Manual = 4800,

        [QuabeRioEnumValue((int)RoundMeasureMethod.CSV, "CSV", (int)EnumBase.RoundMeasureMethod)]
        CSV = 4801,

        [QuabeRioEnumValue((int)RoundMeasureMethod.Timbeter, "Timbeter", (int)EnumBase.RoundMeasureMethod)]
        Timbeter = 4802,

        [QuabeRioEnumValue((int)RoundMeasureMethod.Scanner, "Scanner", (int)EnumBase.RoundMeasureMethod)]
        Scanner = 4803,

        /// <summary>
        /// Cylinder (4804) and Manual (4800) both have display texts starting with "Manual", so the
        /// member name, not the text prefix, tells the two apart.
        /// </summary>
        [QuabeRioEnumValue((int)RoundMeasureMethod.Cylinder, "Manual - Cylinder", (int)EnumBase.RoundMeasureMethod)]
        Cylinder = 4804,
    }
}
