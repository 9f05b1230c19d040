using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Defines size selection for the TELVORIO-TELVORIO size import. If set to size1, size2 or size3, the system
    /// will search for article reference in the remote TELVORIO contract
    /// specification on the specified size number. Similarly, if the setting is set to Purchase or Sales, the
    /// system will import remote purchase or sales information.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ImportSizeSelection, typeof(ImportSizeSelection), "Import Size Selection")]
    public enum ImportSizeSelection
    {
        /// <summary>
        /// Select size from remote contract specification.
        /// </summary>
        [QuabeRioEnumValue((int)ImportSizeSelection.Size1, "Remote Contract Size 1", (int)EnumBase.ImportSizeSelection, "", 1)]
        Size1 = 6601,

        /// <summary>
        /// Select size from remote contract specification.
        /// </summary>
        [QuabeRioEnumValue((int)ImportSizeSelection.Size2, "Remote Contract Size 2", (int)EnumBase.ImportSizeSelection, "", 2)]
        Size2 = 6602,

        /// <summary>
        /// Select size from remote contract specification.
        /// </summary>
        [QuabeRioEnumValue((int)ImportSizeSelection.Size3, "Remote Contract Size 3", (int)EnumBase.ImportSizeSelection, "", 3)]
        Size3 = 6603,

        /// <summary>
        /// Select size from remote purchase.
        /// </summary>
        [QuabeRioEnumValue((int)ImportSizeSelection.Purchase, "Remote Purchase Size", (int)EnumBase.ImportSizeSelection, "", 4)]
        Purchase = 6604,

        /// <summary>
        /// Select size from remote sales.
        /// </summary>
        [QuabeRioEnumValue((int)ImportSizeSelection.Sales, "Remote Sales Size", (int)EnumBase.ImportSizeSelection, "", 5)]
        Sales = 6605,

        SizePurchase = Purchase,
        SizeSales = Sales,
        ContractSizesSet1 = Size1,
        ContractSizesSet2 = Size2,
        ContractSizesSet3 = Size3,
        ProductPurchaseSize = Purchase,
        ProductSalesSize = Sales,
    }
}
