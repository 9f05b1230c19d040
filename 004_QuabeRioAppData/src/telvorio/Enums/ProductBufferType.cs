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
    }
}
