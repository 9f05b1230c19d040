/*
 * A system-category enum registered under EnumBase.BookkeepingRegion. The attribute on each of the
 * five members, valued 7701 to 7705, pairs that value with its display label and the same group
 * id.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.BookkeepingRegion, typeof(BookkeepingRegion), "Bookkeeping Region")]
    public enum BookkeepingRegion
    {
        [QuabeRioEnumValue((int)BookkeepingRegion.Local, "Local", (int)EnumBase.BookkeepingRegion)]
        Local = 7701,

        [QuabeRioEnumValue((int)BookkeepingRegion.NotLocal, "Not Local", (int)EnumBase.BookkeepingRegion)]
        NotLocal = 7702,

        [QuabeRioEnumValue((int)BookkeepingRegion.EU, "EU", (int)EnumBase.BookkeepingRegion)]
        EU = 7703,

        [QuabeRioEnumValue((int)BookkeepingRegion.Export, "Export", (int)EnumBase.BookkeepingRegion)]
        Export = 7704,

        [QuabeRioEnumValue((int)BookkeepingRegion.Import, "Import", (int)EnumBase.BookkeepingRegion)]
        Import = 7705,
    }
}
