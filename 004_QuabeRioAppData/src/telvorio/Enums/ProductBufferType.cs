using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Defines planning and processing's product buffer function.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ProductBufferType, typeof(ProductBufferType), "Product Buffer Type")]
    public enum ProductBufferType
    {
        /// <summary>
        /// Multiple production lines' output from a single production sequence. When creating a new line, one from this category must be default with a customer.
        /// </summary>
        [QuabeRioEnumValue((int)ProductBufferType.ProcessedPartial, "Processed Partial", (int)EnumBase.ProductBufferType, "", 1)]
        ProcessedPartial = 7501,

        /// <summary>
        /// Multple planning if-activated.
        /// </summary>
        [QuabeRioEnumValue((int)ProductBufferType.ProcessedActive, "Processed Active", (int)EnumBase.ProductBufferType, "", 2)]
        ProcessedActive = 7502,

        /// <summary>
        /// When production order is in work lock state.
        /// </summary>
        [QuabeRioEnumValue((int)ProductBufferType.ProcessedFinished, "Processed Finished", (int)EnumBase.ProductBufferType, "", 3)]
        ProcessedFinished = 7503,

        /// <summary>
        /// Material elem status is Chained.
        /// </summary>
        [QuabeRioEnumValue((int)ProductBufferType.MaterialActive, "Material Active", (int)EnumBase.ProductBufferType, "", 4)]
        MaterialActive = 7504,

        /// <summary>
        /// When production order is in work lock state.
        /// </summary>
        [QuabeRioEnumValue((int)ProductBufferType.MaterialUsed, "Material Used", (int)EnumBase.ProductBufferType, "", 5)]
        MaterialUsed = 7505,
        [QuabeRioEnumValue((int)ProductBufferType.ALWAYS_BUFFERED, "ALWAYS BUFFERED", (int)EnumBase.ProductBufferType)]
        ALWAYS_BUFFERED = 7506,
        [QuabeRioEnumValue((int)ProductBufferType.TEMPORARILY_BUFFERED, "TEMPORARILY BUFFERED", (int)EnumBase.ProductBufferType)]
        TEMPORARILY_BUFFERED = 7507,
        [QuabeRioEnumValue((int)ProductBufferType.USED_FROM_BUFFER, "USED FROM BUFFER", (int)EnumBase.ProductBufferType)]
        USED_FROM_BUFFER = 7508,
        [QuabeRioEnumValue((int)ProductBufferType.Redundant, "Redundant", (int)EnumBase.ProductBufferType)]
        Redundant = 7509,
        [QuabeRioEnumValue((int)ProductBufferType.InputRemains, "Input Remains", (int)EnumBase.ProductBufferType)]
        InputRemains = 7510,
        [QuabeRioEnumValue((int)ProductBufferType.InputRemainsBetweenWorks, "Input Remains Between Works", (int)EnumBase.ProductBufferType)]
        InputRemainsBetweenWorks = 7511,
        [QuabeRioEnumValue((int)ProductBufferType.OutputRemains, "Output Remains", (int)EnumBase.ProductBufferType)]
        OutputRemains = 7512,
        [QuabeRioEnumValue((int)ProductBufferType.OutputRemainsBetweenWorks, "Output Remains Between Works", (int)EnumBase.ProductBufferType)]
        OutputRemainsBetweenWorks = 7513,
        [QuabeRioEnumValue((int)ProductBufferType.External, "External", (int)EnumBase.ProductBufferType)]
        External = 7514,
        [QuabeRioEnumValue((int)ProductBufferType.Internal, "Internal", (int)EnumBase.ProductBufferType)]
        Internal = 7515,
        [QuabeRioEnumValue((int)ProductBufferType.Production, "Production", (int)EnumBase.ProductBufferType)]
        Production = 7516,
        [QuabeRioEnumValue((int)ProductBufferType.USPZ, "USPZ", (int)EnumBase.ProductBufferType)]
        USPZ = 7517,
    }
}
