using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// No sort order is passed, so grouping choices rely on the attribute's default ordering.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.GroupInvoiceBy, typeof(GroupInvoiceBy), "Group Invoice By")]
    public enum GroupInvoiceBy
    {
        [QuabeRioEnumValue((int)GroupInvoiceBy.Length, "Length", (int)EnumBase.GroupInvoiceBy)]
        Length = 3089,

        [QuabeRioEnumValue((int)GroupInvoiceBy.SizesLength, "Sizes+Length", (int)EnumBase.GroupInvoiceBy)]
        SizesLength = 3090,

        [QuabeRioEnumValue((int)GroupInvoiceBy.Mark, "Mark", (int)EnumBase.GroupInvoiceBy)]
        Mark = 3091,

        /// <summary>
        /// Sizes jumps to 3200 after Mark at 3091; values are persisted, not sequential.
        /// </summary>
        [QuabeRioEnumValue((int)GroupInvoiceBy.Sizes, "Sizes", (int)EnumBase.GroupInvoiceBy)]
        Sizes = 3200,

        [QuabeRioEnumValue((int)GroupInvoiceBy.Species, "Species", (int)EnumBase.GroupInvoiceBy)]
        Species = 3201,

        /// <summary>
        /// Combines species, sizes and length as one grouping key.
        /// </summary>
        [QuabeRioEnumValue((int)GroupInvoiceBy.SpeciesSizesLength, "Species+Sizes+Length", (int)EnumBase.GroupInvoiceBy)]
        SpeciesSizesLength = 3202,
    }
}
