/*
 * Lists the functions a processing bench can have, as a system enum under group id 17 with values
 * 4600 to 4606. Each attribute passes only value, display text and group id.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ProcessingBenchFunction, typeof(ProcessingBenchFunction), "Processing Bench Function")]
    public enum ProcessingBenchFunction
    {
        [QuabeRioEnumValue((int)ProcessingBenchFunction.Planer, "Planer", (int)EnumBase.ProcessingBenchFunction)]
        Planer = 4600,

        /// <summary>
        /// Dryer is shown as "Kiln" and Painting as "Surface", so for these two members the display
        /// text differs from the member name.
        /// </summary>
        [QuabeRioEnumValue((int)ProcessingBenchFunction.Dryer, "Kiln", (int)EnumBase.ProcessingBenchFunction)]
        Dryer = 4601,

        [QuabeRioEnumValue((int)ProcessingBenchFunction.Painting, "Surface", (int)EnumBase.ProcessingBenchFunction)]
        Painting = 4602,

        [QuabeRioEnumValue((int)ProcessingBenchFunction.Sorting, "Sorting", (int)EnumBase.ProcessingBenchFunction)]
        Sorting = 4603,

        [QuabeRioEnumValue((int)ProcessingBenchFunction.Headrig, "Headrig", (int)EnumBase.ProcessingBenchFunction)]
        Headrig = 4604,

        [QuabeRioEnumValue((int)ProcessingBenchFunction.PackSaw, "PackSaw", (int)EnumBase.ProcessingBenchFunction)]
        PackSaw = 4605,

        [QuabeRioEnumValue((int)ProcessingBenchFunction.Storage, "Storage", (int)EnumBase.ProcessingBenchFunction)]
        Storage = 4606,
    }
}
