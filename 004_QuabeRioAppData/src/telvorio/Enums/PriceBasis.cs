/*
 * Lists the units a price can be quoted in, as a system enum under group id 16. The first nine
 * members pass a number and a short unit text. From CFR on, members use the named arguments
 * archived = true and name_short. Every unattributed name is an alias, and every member has an
 * explicit value, so declaration order affects no number.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.PriceBasis, typeof(PriceBasis), "Price Basis")]
    public enum PriceBasis
    {
        /// <summary>
        /// The cubic and square members pass 101 to 105 and the meter, piece, bundle and pack
        /// members pass 201 to 204. This order differs from the values: Pack (3099) has 204 but
        /// Bundle (3100) has 203.
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.Sizes1CubicMeter, "Cubic Meter - m³", (int)EnumBase.PriceBasis, "", 101, "m³")]
        Sizes1CubicMeter = 3094,

        [QuabeRioEnumValue((int)PriceBasis.RunningMeter, "Running Meter - m", (int)EnumBase.PriceBasis, "", 201, "m")]
        RunningMeter = 3097,

        [QuabeRioEnumValue((int)PriceBasis.OutputPiece, "Piece - pc", (int)EnumBase.PriceBasis, "", 202, "pc")]
        OutputPiece = 3098,

        [QuabeRioEnumValue((int)PriceBasis.Pack, "Pack - pk", (int)EnumBase.PriceBasis, "", 204, "pk")]
        Pack = 3099,

        [QuabeRioEnumValue((int)PriceBasis.Bundle, "Bundle - bdl", (int)EnumBase.PriceBasis, "", 203, "bdl")]
        Bundle = 3100,

        [QuabeRioEnumValue((int)PriceBasis.Sizes2CubicMeter, "Cubic Meter - m³ (2)", (int)EnumBase.PriceBasis, "", 102, "m³ (2)")]
        Sizes2CubicMeter = 3101,

        [QuabeRioEnumValue((int)PriceBasis.Sizes3CubicMeter, "Cubic Meter - m³ (3)", (int)EnumBase.PriceBasis, "", 103, "m³ (3)")]
        Sizes3CubicMeter = 3102,

        [QuabeRioEnumValue((int)PriceBasis.SquareMeter, "Square Meter - m²", (int)EnumBase.PriceBasis, "", 105, "m²")]
        SquareMeter = 3103,

        [QuabeRioEnumValue((int)PriceBasis.PackSizesCubicMeter, "Cubic Meter - m³ Pack", (int)EnumBase.PriceBasis, "", 104, "m³ Pack")]
        PackSizesCubicMeter = 3104,

        /// <summary>
        /// CubicMeter and Pieces sit before CFR but are aliases of 3094 and 3098. A new member
        /// added after Pieces without an initializer would take 3099, colliding with Pack.
        /// </summary>
        CubicMeter = Sizes1CubicMeter,
        Pieces = OutputPiece,
        /// <summary>
        /// CFR, CIF and FOB here are archived price bases, 3105 to 3107. They are unrelated to the
        /// Export members of the same names (1018, 1091, 1027).
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.CFR, "CFR", (int)EnumBase.PriceBasis, archived = true, name_short = "CFR")]
        CFR = 3105,
        [QuabeRioEnumValue((int)PriceBasis.CIF, "CIF", (int)EnumBase.PriceBasis, archived = true, name_short = "CIF")]
        CIF = 3106,
        [QuabeRioEnumValue((int)PriceBasis.FOB, "FOB", (int)EnumBase.PriceBasis, archived = true, name_short = "FOB")]
        FOB = 3107,
        [QuabeRioEnumValue((int)PriceBasis.Contract1, "Contract1", (int)EnumBase.PriceBasis, archived = true, name_short = "Contract1")]
        Contract1 = 3108,
        [QuabeRioEnumValue((int)PriceBasis.Contract2, "Contract2", (int)EnumBase.PriceBasis, archived = true, name_short = "Contract2")]
        Contract2 = 3109,
        [QuabeRioEnumValue((int)PriceBasis.LinearV, "Linear V", (int)EnumBase.PriceBasis, archived = true, name_short = "Linear V")]
        LinearV = 3110,
        [QuabeRioEnumValue((int)PriceBasis.PackBasedV, "Pack Based V", (int)EnumBase.PriceBasis, archived = true, name_short = "Pack Based V")]
        PackBasedV = 3111,
        [QuabeRioEnumValue((int)PriceBasis.Static, "Static", (int)EnumBase.PriceBasis, archived = true, name_short = "Static")]
        Static = 3112,
        [QuabeRioEnumValue((int)PriceBasis.discret, "Discret", (int)EnumBase.PriceBasis, archived = true, name_short = "Discret")]
        discret = 3113,
        [QuabeRioEnumValue((int)PriceBasis.Loose, "Loose", (int)EnumBase.PriceBasis, archived = true, name_short = "Loose")]
        Loose = 3114,
        /// <summary>
        /// M3_S20, M3_direkt and M3_overwrite here are separate archived values, 3115 to 3117,
        /// while ExpensesBasis uses similar names as aliases of its cubic-meter members.
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis.M3_S20, "M3 S20", (int)EnumBase.PriceBasis, archived = true, name_short = "M3 S20")]
        M3_S20 = 3115,
        [QuabeRioEnumValue((int)PriceBasis.M3_direkt, "M3 direkt", (int)EnumBase.PriceBasis, archived = true, name_short = "M3 direkt")]
        M3_direkt = 3116,
        [QuabeRioEnumValue((int)PriceBasis.M3_overwrite, "M3 overwrite", (int)EnumBase.PriceBasis, archived = true, name_short = "M3 overwrite")]
        M3_overwrite = 3117,
        [QuabeRioEnumValue((int)PriceBasis.TAHVEL, "TAHVEL", (int)EnumBase.PriceBasis, archived = true, name_short = "TAHVEL")]
        TAHVEL = 3118,
        /// <summary>
        /// _1M3 and _2M3 begin with an underscore because a C# name cannot start with a digit.
        /// Their display texts are "1 M3" and "2 M3".
        /// </summary>
        [QuabeRioEnumValue((int)PriceBasis._1M3, "1 M3", (int)EnumBase.PriceBasis, archived = true, name_short = "1 M3")]
        _1M3 = 3119,
        [QuabeRioEnumValue((int)PriceBasis._2M3, "2 M3", (int)EnumBase.PriceBasis, archived = true, name_short = "2 M3")]
        _2M3 = 3120,
        [QuabeRioEnumValue((int)PriceBasis.boards_feet, "Boards feet", (int)EnumBase.PriceBasis, archived = true, name_short = "Boards feet")]
        boards_feet = 3121,
        [QuabeRioEnumValue((int)PriceBasis.m3_pm, "M3 pm", (int)EnumBase.PriceBasis, archived = true, name_short = "M3 pm")]
        m3_pm = 3122,
        [QuabeRioEnumValue((int)PriceBasis.m3_ppp, "M3 ppp", (int)EnumBase.PriceBasis, archived = true, name_short = "M3 ppp")]
        m3_ppp = 3123,
        [QuabeRioEnumValue((int)PriceBasis.m3f, "M3f", (int)EnumBase.PriceBasis, archived = true, name_short = "M3f")]
        m3f = 3124,
        [QuabeRioEnumValue((int)PriceBasis.m3fub, "M3fub", (int)EnumBase.PriceBasis, archived = true, name_short = "M3fub")]
        m3fub = 3125,
        [QuabeRioEnumValue((int)PriceBasis.shd_pcs, "Shd pcs", (int)EnumBase.PriceBasis, archived = true, name_short = "Shd pcs")]
        shd_pcs = 3126,
        [QuabeRioEnumValue((int)PriceBasis.Ppp, "Ppp", (int)EnumBase.PriceBasis, archived = true, name_short = "Ppp")]
        Ppp = 3127,
        [QuabeRioEnumValue((int)PriceBasis.Dimensions, "Dimensions", (int)EnumBase.PriceBasis, archived = true, name_short = "Dimensions")]
        Dimensions = 3128,
        /// <summary>
        /// Volume2 and Dimensions2 both equal 3101, and Volume3 and Dimensions3 both equal 3102.
        /// Dimensions without a digit is a separate archived member, 3128.
        /// </summary>
        Volume = Sizes1CubicMeter,
        Volume2 = Sizes2CubicMeter,
        Volume3 = Sizes3CubicMeter,
        Dimensions2 = Sizes2CubicMeter,
        Dimensions3 = Sizes3CubicMeter,
        /// <summary>
        /// CUBIC_METER, cubic_meter and CuVolume all equal 3094, so names differing only by case
        /// map to one value.
        /// </summary>
        CUBIC_METER = Sizes1CubicMeter,
        cubic_meter = Sizes1CubicMeter,
        CuVolume = Sizes1CubicMeter,
        m3_pkt = PackSizesCubicMeter,
        /// <summary>
        /// Meters, Meter, METER, meters, LM and Length all equal RunningMeter (3097). A switch over
        /// PriceBasis can list only one of these names as a case.
        /// </summary>
        Meters = RunningMeter,
        Meter = RunningMeter,
        METER = RunningMeter,
        meters = RunningMeter,
        LM = RunningMeter,
        Length = RunningMeter,
        Square = SquareMeter,
        SquareMeters = SquareMeter,
        Piece = OutputPiece,
        PIECE = OutputPiece,
    }
}
