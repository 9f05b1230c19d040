/*
 * A system-category enum registered under EnumBase.BookkeepingGoodsOnly. Each member's attribute
 * pairs its numeric value with a label and its group id.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.BookkeepingGoodsOnly, typeof(BookkeepingGoodsOnly), "Bookkeeping Goods Only")]
    public enum BookkeepingGoodsOnly
    {
        [QuabeRioEnumValue((int)BookkeepingGoodsOnly.GoodsOnly, "Goods Only", (int)EnumBase.BookkeepingGoodsOnly)]
        GoodsOnly = 7601,

        [QuabeRioEnumValue((int)BookkeepingGoodsOnly.Both, "Both", (int)EnumBase.BookkeepingGoodsOnly)]
        Both = 7602,
    }
}
