/*
 * Lists the ways invoice rows can be grouped, as a system enum under group id 11. Values run from
 * 3089 to 3091 and then from 3200 to 3208, and the last four names are aliases.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.GroupInvoiceBy, typeof(GroupInvoiceBy), "Group Invoice By")]
    public enum GroupInvoiceBy
    {
        [QuabeRioEnumValue((int)GroupInvoiceBy.Length, "Length", (int)EnumBase.GroupInvoiceBy)]
        Length = 3089,

        [QuabeRioEnumValue((int)GroupInvoiceBy.SizesLength, "Sizes+Length", (int)EnumBase.GroupInvoiceBy)]
        SizesLength = 3090,

        [QuabeRioEnumValue((int)GroupInvoiceBy.Mark, "Mark", (int)EnumBase.GroupInvoiceBy)]
        Mark = 3091,

        [QuabeRioEnumValue((int)GroupInvoiceBy.Sizes, "Sizes", (int)EnumBase.GroupInvoiceBy)]
        Sizes = 3200,

        [QuabeRioEnumValue((int)GroupInvoiceBy.Species, "Species", (int)EnumBase.GroupInvoiceBy)]
        Species = 3201,

        [QuabeRioEnumValue((int)GroupInvoiceBy.SpeciesSizesLength, "Species+Sizes+Length", (int)EnumBase.GroupInvoiceBy)]
        SpeciesSizesLength = 3202,
        /// <summary>
        /// FallingLength here is 3203, while PackLengthMix.FallingLength is 7201, so the same-named
        /// members of the two enums are not interchangeable.
        /// </summary>
        [QuabeRioEnumValue((int)GroupInvoiceBy.FallingLength, "Falling Length", (int)EnumBase.GroupInvoiceBy)]
        FallingLength = 3203,
        [QuabeRioEnumValue((int)GroupInvoiceBy.PiecesLength, "Pieces Length", (int)EnumBase.GroupInvoiceBy)]
        PiecesLength = 3204,
        [QuabeRioEnumValue((int)GroupInvoiceBy.PiecesMark, "Pieces Mark", (int)EnumBase.GroupInvoiceBy)]
        PiecesMark = 3205,
        /// <summary>
        /// Qlity1, Qlity2 and Qlity3 are separate values, 3206 to 3208, with matching display
        /// texts.
        /// </summary>
        [QuabeRioEnumValue((int)GroupInvoiceBy.Qlity1, "Qlity1", (int)EnumBase.GroupInvoiceBy)]
        Qlity1 = 3206,
        [QuabeRioEnumValue((int)GroupInvoiceBy.Qlity2, "Qlity2", (int)EnumBase.GroupInvoiceBy)]
        Qlity2 = 3207,
        [QuabeRioEnumValue((int)GroupInvoiceBy.Qlity3, "Qlity3", (int)EnumBase.GroupInvoiceBy)]
        Qlity3 = 3208,
        /// <summary>
        /// ProductMark, HWDimensions, HeightWidthAndLength and ShwAndLength resolve to Mark (3091),
        /// Sizes (3200), SizesLength (3090) and SpeciesSizesLength (3202). HWDimensions maps to
        /// Sizes, not to SizesLength.
        /// </summary>
        ProductMark = Mark,
        HWDimensions = Sizes,
        HeightWidthAndLength = SizesLength,
        ShwAndLength = SpeciesSizesLength,
    }
}
