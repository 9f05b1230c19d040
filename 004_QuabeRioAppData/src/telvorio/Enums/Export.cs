/*
 * Lists delivery terms, shown as "Incoterms", as a system enum under group id 2. The enum
 * attribute adds a second text, "Contract Term Specification". CIF_Loaded, FOM, N_A and CIF pass a
 * description as a fourth argument.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.Export, typeof(Export), "Incoterms", "Contract Term Specification")]
    public enum Export
    {
        [QuabeRioEnumValue((int)Export.C_and_F, "C&F", (int)EnumBase.Export)]
        C_and_F = 1017,

        [QuabeRioEnumValue((int)Export.CFR, "CFR", (int)EnumBase.Export)]
        CFR = 1018,

        /// <summary>
        /// CIF_Loaded (1019) and FOM (1028) call each other equal in their descriptions, yet they
        /// are separate values, so a comparison against one never matches the other.
        /// </summary>
        [QuabeRioEnumValue((int)Export.CIF_Loaded, "CIF Loaded", (int)EnumBase.Export, "equals FOM(UK)")]
        CIF_Loaded = 1019,

        [QuabeRioEnumValue((int)Export.CPT, "CPT", (int)EnumBase.Export)]
        CPT = 1020,

        [QuabeRioEnumValue((int)Export.DDI, "DDI", (int)EnumBase.Export)]
        DDI = 1021,

        [QuabeRioEnumValue((int)Export.DDP, "DDP", (int)EnumBase.Export)]
        DDP = 1022,

        [QuabeRioEnumValue((int)Export.DDU, "DDU", (int)EnumBase.Export)]
        DDU = 1023,

        [QuabeRioEnumValue((int)Export.ExW, "ExW", (int)EnumBase.Export)]
        ExW = 1024,

        [QuabeRioEnumValue((int)Export.FAS, "FAS", (int)EnumBase.Export)]
        FAS = 1025,

        [QuabeRioEnumValue((int)Export.FCA, "FCA", (int)EnumBase.Export)]
        FCA = 1026,

        [QuabeRioEnumValue((int)Export.FOB, "FOB", (int)EnumBase.Export)]
        FOB = 1027,

        [QuabeRioEnumValue((int)Export.FOM, "FOM", (int)EnumBase.Export, "UK Only, equals CIF Loaded")]
        FOM = 1028,

        /// <summary>
        /// N_A (1039) is described as "=ExW" but is not an alias of ExW (1024). It is the only
        /// member here that passes the extra argument 1.
        /// </summary>
        [QuabeRioEnumValue((int)Export.N_A, "N/A", (int)EnumBase.Export, "=ExW", 1)]
        N_A = 1039,

        [QuabeRioEnumValue((int)Export.DAP, "DAP", (int)EnumBase.Export)]
        DAP = 1070,

        [QuabeRioEnumValue((int)Export.C_and_F_Incl_THC, "C&F Incl. THC", (int)EnumBase.Export)]
        C_and_F_Incl_THC = 1079,

        /// <summary>
        /// Values jump from 1028 to 1039, 1070, 1079 and then 1091 here, so numeric order does not
        /// follow the order of declaration.
        /// </summary>
        [QuabeRioEnumValue((int)Export.CIF, "CIF", (int)EnumBase.Export, "Please Pay Attention to the Contract Terms!")]
        CIF = 1091,

        [QuabeRioEnumValue((int)Export.DPU, "DPU", (int)EnumBase.Export)]
        DPU = 1092,

        [QuabeRioEnumValue((int)Export.CFR_Incl_THC, "CFR Incl. THC", (int)EnumBase.Export)]
        CFR_Incl_THC = 1093,
        [QuabeRioEnumValue((int)Export.C10, "C10", (int)EnumBase.Export)]
        C10 = 1094,
    }
}
