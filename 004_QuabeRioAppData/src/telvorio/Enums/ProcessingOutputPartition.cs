/*
 * Lists the partitions that processing output is split into, as a system enum under group id 18.
 * The enum attribute adds the text "Pack nr prefix". The first eight members pass a number and a
 * two-letter code after an empty description.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ProcessingOutputPartition, typeof(ProcessingOutputPartition), "Processing Output Partition", "Pack nr prefix")]
    public enum ProcessingOutputPartition
    {
        [QuabeRioEnumValue((int)ProcessingOutputPartition.ProductionFinal, "Final Product", (int)EnumBase.ProcessingOutputPartition, "", 20, "FP")]
        ProductionFinal = 4005,

        /// <summary>
        /// ProductionB is the only member that passes a seventh argument, true, and its display
        /// text marks it obsolete. Its 120 matches Prepared's, so that argument is not unique.
        /// </summary>
        [QuabeRioEnumValue((int)ProcessingOutputPartition.ProductionB, "B (obsolete)", (int)EnumBase.ProcessingOutputPartition, "", 120, "PB", true)]
        ProductionB = 4006,

        [QuabeRioEnumValue((int)ProcessingOutputPartition.RejectBeforeProcessing, "Reject before processing", (int)EnumBase.ProcessingOutputPartition, "", 50, "RB")]
        RejectBeforeProcessing = 4007,

        [QuabeRioEnumValue((int)ProcessingOutputPartition.RejectAfterProcessing, "Reject after processing", (int)EnumBase.ProcessingOutputPartition, "", 60, "RA")]
        RejectAfterProcessing = 4008,

        [QuabeRioEnumValue((int)ProcessingOutputPartition.Material, "Material", (int)EnumBase.ProcessingOutputPartition, "", 70, "MT")]
        Material = 4009,

        [QuabeRioEnumValue((int)ProcessingOutputPartition.Sideproduct, "Sideproduct", (int)EnumBase.ProcessingOutputPartition, "", 40, "SP")]
        Sideproduct = 4010,

        /// <summary>
        /// ProductionUnfinished passes 10 and ProductionFinal passes 20, although their values are
        /// 4011 and 4005, so this argument does not follow value order.
        /// </summary>
        [QuabeRioEnumValue((int)ProcessingOutputPartition.ProductionUnfinished, "Production", (int)EnumBase.ProcessingOutputPartition, "", 10, "PD")]
        ProductionUnfinished = 4011,

        [QuabeRioEnumValue((int)ProcessingOutputPartition.Prepared, "Prepared", (int)EnumBase.ProcessingOutputPartition, "", 120, "PR")]
        Prepared = 4012,
        /// <summary>
        /// Default (4013) through None (4018) pass no number or code. None is the ordinary value
        /// 4018, not zero, so default(ProcessingOutputPartition) is 0 and matches no member.
        /// </summary>
        [QuabeRioEnumValue((int)ProcessingOutputPartition.Default, "Default", (int)EnumBase.ProcessingOutputPartition)]
        Default = 4013,
        [QuabeRioEnumValue((int)ProcessingOutputPartition.DryWoodReceiver, "Dry Wood Receiver", (int)EnumBase.ProcessingOutputPartition)]
        DryWoodReceiver = 4014,
        [QuabeRioEnumValue((int)ProcessingOutputPartition.LengthwiseProductionOutput, "Lengthwise Production Output", (int)EnumBase.ProcessingOutputPartition)]
        LengthwiseProductionOutput = 4015,
        [QuabeRioEnumValue((int)ProcessingOutputPartition.Incineration, "Incineration", (int)EnumBase.ProcessingOutputPartition)]
        Incineration = 4016,
        [QuabeRioEnumValue((int)ProcessingOutputPartition.Depreciation, "Depreciation", (int)EnumBase.ProcessingOutputPartition)]
        Depreciation = 4017,
        [QuabeRioEnumValue((int)ProcessingOutputPartition.None, "None", (int)EnumBase.ProcessingOutputPartition)]
        None = 4018,
    }
}
