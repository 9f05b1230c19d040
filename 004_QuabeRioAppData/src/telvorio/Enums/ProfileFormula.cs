/*
 * Lists the profile formulas as a system enum under group id 58, with values 5701 to 5704. Every
 * member passes only its value, display text and group id.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ProfileFormula, typeof(ProfileFormula), "Profile Formula")]
    public enum ProfileFormula
    {
        [QuabeRioEnumValue((int)ProfileFormula.OuterCorner, "Outer Corner", (int)EnumBase.ProfileFormula)]
        OuterCorner = 5701,

        [QuabeRioEnumValue((int)ProfileFormula.Rounded, "Rounded", (int)EnumBase.ProfileFormula)]
        Rounded = 5702,

        [QuabeRioEnumValue((int)ProfileFormula.HalfRounded, "Half-Rounded", (int)EnumBase.ProfileFormula)]
        HalfRounded = 5703,

        [QuabeRioEnumValue((int)ProfileFormula.Split, "Split", (int)EnumBase.ProfileFormula)]
        Split = 5704,
    }
}
