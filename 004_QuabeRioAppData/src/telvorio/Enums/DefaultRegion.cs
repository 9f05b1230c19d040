/*
 * Lists default regions as a system enum under group id 56, with values 5400 to 5404. Each
 * member's attribute passes its own value, a display text and the group id.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.DefaultRegion, typeof(DefaultRegion), "Default Region")]
    public enum DefaultRegion
    {
        [QuabeRioEnumValue((int)DefaultRegion.Local, "Local", (int)EnumBase.DefaultRegion)]
        Local = 5400,

        /// <summary>
        /// EU_Local (5401) is shown as "Local+EU" and EU (5402) as "EU excl. Local", so by their
        /// texts the two choices do not overlap.
        /// </summary>
        [QuabeRioEnumValue((int)DefaultRegion.EU_Local, "Local+EU", (int)EnumBase.DefaultRegion)]
        EU_Local = 5401,

        [QuabeRioEnumValue((int)DefaultRegion.EU, "EU excl. Local", (int)EnumBase.DefaultRegion)]
        EU = 5402,

        [QuabeRioEnumValue((int)DefaultRegion.OutsideEU, "Outside EU", (int)EnumBase.DefaultRegion)]
        OutsideEU = 5403,

        [QuabeRioEnumValue((int)DefaultRegion.Abroad, "Abroad", (int)EnumBase.DefaultRegion)]
        Abroad = 5404,
    }
}
