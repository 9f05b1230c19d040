/*
 * Declares lookup enumerations whose members carry QuabeRio attributes that tie each numeric value
 * to a display label and a category id. The enum-level attribute's id (55, 20, 49, 54) reappears
 * as the third argument of every member attribute in that enum. Each attributed member's value
 * equals its attribute's first argument, so a stored integer maps straight to the member and its
 * label. StockViewType has no attributes. WorkFormSorting and YesNo add alias names that share a
 * value with an attributed member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio;

namespace telvorio.Enums
{
    //Round Reject
    [QuabeRioEnum(EnumCategory.LookUp, 55, typeof(RoundRejectReason), "Roundwood Reject", "")]
    public enum RoundRejectReason
    {
        /// <summary>
        /// Each reject reason follows one pattern: a 55xx value, category 55, an empty fourth
        /// argument, 123, and a three-letter code; only the value, label and code vary.
        /// </summary>
        [QuabeRioEnumValue(5501, "Oversize", 55, "", 123, "JAM")]
        Oversize = 5501,
        [QuabeRioEnumValue(5502, "Undersize", 55, "", 123, "PEE")]
        Undersize = 5502,
        [QuabeRioEnumValue(5503, "Short", 55, "", 123, "LYH")]
        Short = 5503,
        [QuabeRioEnumValue(5504, "Long", 55, "", 123, "PIK")]
        Long = 5504,
        [QuabeRioEnumValue(5505, "Warp", 55, "", 123, "KAA")]
        Warp = 5505,
        [QuabeRioEnumValue(5506, "Crook", 55, "", 123, "KOV")]
        Crook = 5506,
        [QuabeRioEnumValue(5507, "Metal", 55, "", 123, "MET")]
        Metal = 5507,
        [QuabeRioEnumValue(5508, "Rot", 55, "", 123, "MAD")]
        Rot = 5508,
        [QuabeRioEnumValue(5509, "Branches", 55, "", 123, "OKS")]
        Branches = 5509,
        [QuabeRioEnumValue(5510, "Growth", 55, "", 123, "RIK")]
        Growth = 5510,
        [QuabeRioEnumValue(5511, "Harvester", 55, "", 123, "YTO")]
        Harvester = 5511,
        [QuabeRioEnumValue(5512, "Blue", 55, "", 123, "SIN")]
        Blue = 5512,
        [QuabeRioEnumValue(5513, "Pests", 55, "", 123, "PUT")]
        Pests = 5513,
        [QuabeRioEnumValue(5514, "Burnt", 55, "", 123, "TAH")]
        Burnt = 5514,
        [QuabeRioEnumValue(5515, "Butt-end", 55, "", 123, "TYY")]
        ButtEndShape = 5515,
        [QuabeRioEnumValue(5516, "Species", 55, "", 123, "VPL")]
        WrongSpecies = 5516,
        [QuabeRioEnumValue(5517, "Heart", 55, "", 123, "SYD")]
        FalseHeart = 5517,
        [QuabeRioEnumValue(5518, "Crack", 55, "", 123, "LOH")]
        Crack = 5518,
        [QuabeRioEnumValue(5519, "Other", 55, "", 123, "MUU")]
        Other = 5519,
        /// <summary>
        /// Any has category 55 and the same attribute shape as the concrete reasons, so only its
        /// value 5520 sets it apart.
        /// </summary>
        [QuabeRioEnumValue(5520, "(Any)", 55, "", 123, "MIT")]
        Any = 5520
    }


    //stock view type
    public enum StockViewType
    {
        /// <summary>
        /// These values run from 4401 to 4411, and with no QuabeRio attribute this enum has no
        /// label or category metadata.
        /// </summary>
        Stock = 4401,
        Waybill = 4402,
        Booking = 4403,
        Work = 4404,
        Specification = 4405,
        StockByPiece = 4406,
        Own_material = 4407,
        Owned_pieces = 4408,
        Archived = 4409,
        Not_treated = 4410,
        Not_invoiced = 4411,
    }

    //Transaction Type
    [QuabeRioEnum(EnumCategory.LookUp, 20, typeof(TransactionType), "Transaction Type", "")]
    public enum TransactionType
    {
        /// <summary>
        /// Transaction attributes pass only a value, a label and a category, with none of the extra
        /// arguments the reject reasons use.
        /// </summary>
        [QuabeRioEnumValue(4040, "Credit", 20)]
        Credit = 4040,
        [QuabeRioEnumValue(4041, "Debit", 20)]
        Debit = 4041
    }

    [QuabeRioEnum(EnumCategory.LookUp, 49, typeof (WorkFormSorting), "Work Form Sorting", "")]
    public enum WorkFormSorting
    {
        /// <summary>
        /// The fifth argument differs per member (20, 30, 40, 10) and does not follow declaration
        /// order, so Entry has the lowest.
        /// </summary>
        [QuabeRioEnumValue(4700, "Number", 49, "", 20)]
        Number = 4700,
        [QuabeRioEnumValue(4701, "Size", 49, "", 30)]
        Size = 4701,
        [QuabeRioEnumValue(4702, "Processing Partition", 49, "", 40)]
        ProcessingPartition = 4702,
        [QuabeRioEnumValue(4703, "Entry", 49, "", 10)]
        Entry = 4703,
        /// <summary>
        /// These aliases add no values: each equals an attributed member, e.g.
        /// BySalesNumberAndGroup is 4700 like Number. Enum.ToString on a shared value may return
        /// either name, so compare values, not names.
        /// </summary>
        OrderOfCreation = Entry,
        BySalesNumberAndGroup = Number,
        BySalesWidthAndHeight = Size,
        ByProcessingPartition = ProcessingPartition,
    }

    //Yes No
    [QuabeRioEnum(EnumCategory.LookUp, 54, typeof(YesNo), "Yes/No", "")]
    public enum YesNo
    {
        [QuabeRioEnumValue(5200, "Yes", 54)]
        Yes = 5200,
        [QuabeRioEnumValue(5201, "No", 54)]
        No = 5201,
        /// <summary>
        /// inspected is an alias for Yes (5200), so Enum.Parse on "inspected" gives Yes.
        /// </summary>
        inspected = Yes,
    }

}
