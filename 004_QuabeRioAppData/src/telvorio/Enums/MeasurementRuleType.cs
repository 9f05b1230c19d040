using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Type of identification of added volume expense conversion rules.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.MeasurementRuleType, typeof(MeasurementRuleType), "Measurement Rule Type")]
    public enum MeasurementRuleType
    {
        /// <summary>
        /// <see cref="MeasurementRule.MadeBy"/> demands a production task to rule the expense for.
        /// </summary>
        [QuabeRioEnumValue((int)MeasurementRuleType.MadePacks, "Made Packs", (int)EnumBase.MeasurementRuleType, "", 1)]
        MadePacks = 7001,

        /// <summary>
        /// The <see cref="MeasurementRule.UsedBy"/> restricts the expense rule.
        /// </summary>
        [QuabeRioEnumValue((int)MeasurementRuleType.UsedPacks, "Used Packs", (int)EnumBase.MeasurementRuleType, "", 2)]
        UsedPacks = 7002,

        /// <summary>
        /// The <see cref="MeasurementRule.StepFrom"/> will fill the CubMFactor column.
        /// </summary>
        [QuabeRioEnumValue((int)MeasurementRuleType.Step, "Work Step", (int)EnumBase.MeasurementRuleType, "", 3)]
        Step = 7003,
        [QuabeRioEnumValue((int)MeasurementRuleType.Numeric, "Numeric", (int)EnumBase.MeasurementRuleType)]
        Numeric = 7004,
    }
}
