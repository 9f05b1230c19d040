/*
 * Lists where order numbers and reference numbers go on an invoice, header or rows, as a system
 * enum. It is registered under the InvoiceRefNumbers group id 51 rather than a group named after
 * this enum. Every member carries an attribute, and none is an alias.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.InvoiceRefNumbers, typeof(InvoiceRefInclusion), "Invoice Reference from Contract/Article")]
    public enum InvoiceRefInclusion
    {
        [QuabeRioEnumValue((int)InvoiceRefInclusion.OrderNumber, "Order Number to Header Only", (int)EnumBase.InvoiceRefNumbers)]
        OrderNumber = 4900,

        [QuabeRioEnumValue((int)InvoiceRefInclusion.RefHeader, "Reference Numbers Only (to Header)", (int)EnumBase.InvoiceRefNumbers)]
        RefHeader = 4901,

        [QuabeRioEnumValue((int)InvoiceRefInclusion.RefRows, "Reference Numbers Only (to Rows)", (int)EnumBase.InvoiceRefNumbers)]
        RefRows = 4902,

        /// <summary>
        /// Declaration order differs from value order: Ref2Places is 4905 but is declared before
        /// BothHeader (4903) and BothRefRows (4904). Sorting by value gives RefHeader, RefRows,
        /// BothHeader, BothRefRows, Ref2Places, Both2Places.
        /// </summary>
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Ref2Places, "Reference Numbers Only (Rows+Header)", (int)EnumBase.InvoiceRefNumbers)]
        Ref2Places = 4905,

        [QuabeRioEnumValue((int)InvoiceRefInclusion.BothHeader, "Both (Reference Numbers to Header)", (int)EnumBase.InvoiceRefNumbers)]
        BothHeader = 4903,

        [QuabeRioEnumValue((int)InvoiceRefInclusion.BothRefRows, "Both (Reference Numbers to Rows)", (int)EnumBase.InvoiceRefNumbers)]
        BothRefRows = 4904,

        [QuabeRioEnumValue((int)InvoiceRefInclusion.Both2Places, "Both (Reference Numbers to Rows+Header)", (int)EnumBase.InvoiceRefNumbers)]
        Both2Places = 4906,

        /// <summary>
        /// BothTogetherRowsOnly is 4908 and 4907 is unused, so the values have a gap here.
        /// </summary>
        [QuabeRioEnumValue((int)InvoiceRefInclusion.BothTogetherRowsOnly, "Both (Order Number to Rows)", (int)EnumBase.InvoiceRefNumbers)]
        BothTogetherRowsOnly = 4908,
        /// <summary>
        /// Members from 4909 to 4916 echo older ones in their display texts; for example,
        /// Header_Only_Order_Number sits beside OrderNumber's "Order Number to Header Only". They
        /// are still separate values, so a check for one does not match the other.
        /// </summary>
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Only_Order_Number, "Header Only Order Number", (int)EnumBase.InvoiceRefNumbers)]
        Header_Only_Order_Number = 4909,
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Only_Buyer_Ref, "Header Only Buyer Ref", (int)EnumBase.InvoiceRefNumbers)]
        Header_Only_Buyer_Ref = 4910,
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Only_Receiver_Ref, "Header Only Receiver Ref", (int)EnumBase.InvoiceRefNumbers)]
        Header_Only_Receiver_Ref = 4911,
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Only_Rows_Ref, "Header Only Rows Ref", (int)EnumBase.InvoiceRefNumbers)]
        Header_Only_Rows_Ref = 4912,
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Order_Number_and_Buyer_Ref, "Header Order Number and Buyer Ref", (int)EnumBase.InvoiceRefNumbers)]
        Header_Order_Number_and_Buyer_Ref = 4913,
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Order_Number_and_Receiver_Ref, "Header Order Number and Receiver Ref", (int)EnumBase.InvoiceRefNumbers)]
        Header_Order_Number_and_Receiver_Ref = 4914,
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Header_Order_Number_and_Header_Ref, "Header Order Number and Header Ref", (int)EnumBase.InvoiceRefNumbers)]
        Header_Order_Number_and_Header_Ref = 4915,
        /// <summary>
        /// Rows_Order_Number (4916) is likewise separate from BothTogetherRowsOnly (4908), whose
        /// display text also places the order number on rows.
        /// </summary>
        [QuabeRioEnumValue((int)InvoiceRefInclusion.Rows_Order_Number, "Rows Order Number", (int)EnumBase.InvoiceRefNumbers)]
        Rows_Order_Number = 4916,
    }
}
