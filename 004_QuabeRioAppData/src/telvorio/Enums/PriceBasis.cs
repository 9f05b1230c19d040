using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.PriceBasis, typeof(PriceBasis), "Price Basis")]
    public enum PriceBasis
    {
        /// <summary>
        /// Sort order groups units: 101 to 105 for area and volume, 201 to 204 for length and
        /// counts; the last argument is the unit short code.
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.Sizes1CubicMeter, "Cubic Meter - m³", (int)EnumBase.PriceBasis, "", 101, "m³")]
        Sizes1CubicMeter = 3094,

        [QuabeRioEnumValue((int)PriceBasis.RunningMeter, "Running Meter - m", (int)EnumBase.PriceBasis, "", 201, "m")]
        RunningMeter = 3097,

        [QuabeRioEnumValue((int)PriceBasis.OutputPiece, "Piece - pc", (int)EnumBase.PriceBasis, "", 202, "pc")]
        OutputPiece = 3098,

        /// <summary>
        /// Pack sorts at 204 after Bundle at 203, although Pack has the lower number.
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.Pack, "Pack - pk", (int)EnumBase.PriceBasis, "", 204, "pk")]
        Pack = 3099,

        [QuabeRioEnumValue((int)PriceBasis.Bundle, "Bundle - bdl", (int)EnumBase.PriceBasis, "", 203, "bdl")]
        Bundle = 3100,

        [QuabeRioEnumValue((int)PriceBasis.Sizes2CubicMeter, "Cubic Meter - m³ (2)", (int)EnumBase.PriceBasis, "", 102, "m³ (2)")]
        Sizes2CubicMeter = 3101,

        [QuabeRioEnumValue((int)PriceBasis.Sizes3CubicMeter, "Cubic Meter - m³ (3)", (int)EnumBase.PriceBasis, "", 103, "m³ (3)")]
        Sizes3CubicMeter = 3102,

        /// <summary>
        /// SquareMeter sorts at 105, after PackSizesCubicMeter at 104.
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.SquareMeter, "Square Meter - m²", (int)EnumBase.PriceBasis, "", 105, "m²")]
        SquareMeter = 3103,

        /// <summary>
        /// Highest number 3104; volume per pack sizes.
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.PackSizesCubicMeter, "Cubic Meter - m³ Pack", (int)EnumBase.PriceBasis, "", 104, "m³ Pack")]
        PackSizesCubicMeter = 3104,

        CubicMeter = Sizes1CubicMeter,
        Pieces = OutputPiece,
    }
}
