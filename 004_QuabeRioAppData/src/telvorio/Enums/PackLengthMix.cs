/*
 * Lists how lengths are mixed in a pack, as a system enum under group id 36. Each member passes
 * its name as description, then 123 and a two-letter short code.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.PackLengthMix, typeof(PackLengthMix), "Pack Length Mix")]
    public enum PackLengthMix
    {
        [QuabeRioEnumValue((int)PackLengthMix.TruckBundled, "Truck Bundled", (int)EnumBase.PackLengthMix, "Truck Bundled", 123, "TB")]
        TruckBundled = 4070,

        [QuabeRioEnumValue((int)PackLengthMix.Stepped, "Stepped", (int)EnumBase.PackLengthMix, "Stepped", 123, "ST")]
        Stepped = 4071,

        /// <summary>
        /// FallingLength is 7201, far from the 4070 and 4071 of the other two members.
        /// </summary>
        [QuabeRioEnumValue((int)PackLengthMix.FallingLength, "Falling Length", (int)EnumBase.PackLengthMix, "FallingLength", 123, "FL")]
        FallingLength = 7201,
    }
}
