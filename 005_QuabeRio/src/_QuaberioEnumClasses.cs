/*
 * Declares the five enums that EnumDecore registers in its static constructor. Each enum carries a
 * QuabeRioEnumAttribute with its enum id and category, and each named member carries a
 * QuabeRioEnumValueAttribute with its value id and the owning enum's id. Each value id equals the
 * member's number and is unique across the five enums (1–9, 11–16, 21–28, 51–53, 54–56), so the
 * shared flat value map in EnumDecore has no clashes. Alias members reuse an existing number and
 * have no attribute, so they resolve to the original member's value.
 */
using QuabeRio;


namespace QuabeRio {

    /// <summary>
    /// Ids of the enums defined in this file, matching the ids in their QuabeRioEnum attributes.
    /// </summary>
    public enum BaseCore {

        /// <summary>
        /// Each number equals the id in the matching enum's QuabeRioEnum attribute: 12 for
        /// DisplayMode, 13 for EnumCategory.
        /// </summary>
        DisplayMode = 12,
        EmailStatus = 41,
        FormButtonValue = 15,
        SystemEnums = 13,
        PrintingStatus = 47

    }

    /// <summary>
    /// Positional arguments: category, enum id, the enum's own type, display name, three
    /// custom-data meanings and a comment.
    /// </summary>
    [QuabeRioEnum(EnumCategory.QuabeRioEnum, 12, typeof(DisplayMode),
                "Display Mode", "", "", "", "")]
    public enum DisplayMode {
        /// <summary>
        /// Positional arguments: value id, display name, owning enum id, comment, sort_nr and short
        /// name. Sort_nr is 0 everywhere in this file, so Values lists each enum alphabetically by
        /// name.
        /// </summary>
        [QuabeRioEnumValue(11, "Frameset (advanced)", 12, "", 0, "")]
        FramestAdvanced = 11,

        [QuabeRioEnumValue(12, "Single Page (small monitor)", 12, "", 0, "")]
        SinglePage = 12,

        [QuabeRioEnumValue(13, "Frameset with Autowidth", 12, "", 0, "")]
        FramesetAutowidth = 13,

        [QuabeRioEnumValue(14, "Mobile", 12, "", 0, "")]
        Mobile = 14,

        /// <summary>
        /// The named argument archived = true sets the public property after construction, marking
        /// Form and Edit as archived.
        /// </summary>
        [QuabeRioEnumValue(15, "Form", 12, "", 0, "", archived = true)]
        Form = 15,

        [QuabeRioEnumValue(16, "Edit", 12, "", 0, "", archived = true)]
        Edit = 16,

        /// <summary>
        /// Aliases share the number of the member they point to, so DisplayMode.normal (12) finds
        /// the "Single Page (small monitor)" attribute.
        /// </summary>
        normal = SinglePage,
        Desktop = FramestAdvanced,
        DesktopWithPopups = FramesetAutowidth,
        MobileForms = Mobile,
    }

    [QuabeRioEnum(EnumCategory.QuabeRioEnum, 41, typeof(EmailStatus),
                "E-Mail Sending Status", "", "", "", "")]
    public enum EmailStatus {
        [QuabeRioEnumValue(51, "Que", 41, "", 0, "")]
        Que = 51,

        [QuabeRioEnumValue(52, "Sending", 41, "", 0, "")]
        Sending = 52,

        [QuabeRioEnumValue(53, "Done", 41, "", 0, "")]
        Done = 53,

        /// <summary>
        /// Waiting, Proccessing and Sent map onto 51, 52 and 53, so they resolve to the Que,
        /// Sending and Done attributes.
        /// </summary>
        Waiting = Que,
        Proccessing = Sending,
        Sent = Done,
    }

    /// <summary>
    /// EnumCategory describes itself: its own attribute uses EnumCategory.QuabeRioEnum.
    /// </summary>
    [QuabeRioEnum(EnumCategory.QuabeRioEnum, 13, typeof(EnumCategory),
                "Enum Category", "", "", "", "")]
    public enum EnumCategory {
        /// <summary>
        /// These numbers are the category order that EnumDecore.LoadEnums uses when sorting enums
        /// for registration.
        /// </summary>
        [QuabeRioEnumValue(1, "QuabeRio Enum", 13, "", 0, "")]
        QuabeRioEnum = 1,

        [QuabeRioEnumValue(2, "Product Enum", 13, "", 0, "")]
        ProductEnum = 2,

        [QuabeRioEnumValue(3, "User-Editable Enum", 13, "", 0, "")]
        UserEditable = 3,

        [QuabeRioEnumValue(4, "System Enum", 13, "", 0, "")]
        System = 4,

        [QuabeRioEnumValue(5, "Control Value", 13, "", 0, "")]
        ControlValue = 5,

        [QuabeRioEnumValue(6, "Look-Up", 13, "", 0, "")]
        LookUp = 6,

        [QuabeRioEnumValue(7, "Variable", 13, "", 0, "")]
        Variable = 7,

        [QuabeRioEnumValue(8, "Classic", 13, "", 0, "")]
        Classsic = 8,

        [QuabeRioEnumValue(9, "Closed", 13, "", 0, "")]
        Closed = 9
    }

    [QuabeRioEnum(EnumCategory.QuabeRioEnum, 15, typeof(FormButtonValue),
                 "Form Button", "", "", "", "")]
    public enum FormButtonValue {
        /// <summary>
        /// The value ids 21 to 28 do not overlap with DisplayMode's 11 to 16, which matters because
        /// the flat map is keyed by id alone.
        /// </summary>
        [QuabeRioEnumValue(21, "Save", 15, "", 0, "")]
        Save = 21,

        [QuabeRioEnumValue(22, "Save And Close", 15, "", 0, "")]
        SaveAndClose = 22,

        [QuabeRioEnumValue(23, "Copy", 15, "", 0, "")]
        Copy = 23,

        [QuabeRioEnumValue(24, "Save And Generate", 15, "", 0, "")]
        SaveAndGenerate = 24,

        [QuabeRioEnumValue(25, "Save And New", 15, "", 0, "")]
        SaveAndNew = 25,

        [QuabeRioEnumValue(26, "Save And Open", 15, "", 0, "")]
        SaveAndOpen = 26,

        [QuabeRioEnumValue(27, "Finish", 15, "", 0, "")]
        Finish = 27,

        [QuabeRioEnumValue(28, "Save And Action", 15, "", 0, "")]
        SaveAndCustomAction = 28,

    }

    [QuabeRioEnum(EnumCategory.QuabeRioEnum, 47, typeof(PrintingStatus),
                "Printing Status", "", "", "", "")]
    public enum PrintingStatus {
        /// <summary>
        /// The value ids continue from EmailStatus's 53, so Que here is 54, not 51.
        /// </summary>
        [QuabeRioEnumValue(54, "Que", 47, "", 0, "")]
        Que = 54,

        [QuabeRioEnumValue(55, "Printing", 47, "", 0, "")]
        Printing = 55,

        [QuabeRioEnumValue(56, "Done", 47, "", 0, "")]
        Done = 56

    }


}
