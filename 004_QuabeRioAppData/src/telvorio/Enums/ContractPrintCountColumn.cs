using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Defines column from to get the number at the end of the contract (ie. "67 packs", "1208 pieces").
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ContractPrintCountColumn, typeof(ContractPrintCountColumn), "Contract Print Count Column")]
    public enum ContractPrintCountColumn
    {
        /// <summary>
        /// Count will come from Pieces.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.Pieces, "Pieces", (int)EnumBase.ContractPrintCountColumn, "", 1)]
        Pieces = 7401,

        /// <summary>
        /// Count will come from Packs.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.Packs, "Packs", (int)EnumBase.ContractPrintCountColumn, "", 2)]
        Packs = 7402,

        /// <summary>
        /// Count will come from Bundles.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.Bundles, "Bundles", (int)EnumBase.ContractPrintCountColumn, "", 3)]
        Bundles = 7403,

        /// <summary>
        /// Count will come from both Pieces and Packs.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.PiecesPacks, "Pieces / Packs", (int)EnumBase.ContractPrintCountColumn, "", 4)]
        PiecesPacks = 7404,

        /// <summary>
        /// Count will come from both Pieces and Bundles.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.PiecesBundles, "Pieces / Bundles", (int)EnumBase.ContractPrintCountColumn, "", 5)]
        PiecesBundles = 7405,

        /// <summary>
        /// Count will come from both Bundles and Packs.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.BundlesPacks, "Bundles / Packs", (int)EnumBase.ContractPrintCountColumn, "", 6)]
        BundlesPacks = 7406,

        /// <summary>
        /// Count will come from Pieces or Packs - which of the two columns will have a non-zero value.
        /// </summary>
        [QuabeRioEnumValue((int)ContractPrintCountColumn.PiecesOrPacks, "Pieces or Packs", (int)EnumBase.ContractPrintCountColumn, "", 7)]
        PiecesOrPacks = 7407,
    }
}
