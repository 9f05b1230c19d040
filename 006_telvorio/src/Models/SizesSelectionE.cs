/*
 * Size selections valued 0 to 5; the last two members are aliases that reuse the values 1 and 2.
 */
namespace telvorio.Models
{
    public enum SizesSelectionE
    {
        Purchase_Production = 0,
        Sales_Sending = 1,
        Contract1 = 2,
        Contract2 = 3,
        Contract3 = 4,
        Sales_And_Purchase = 5,
        Sales_Invoiced_Print = Sales_Sending,
        Default_Customer = Contract1
    }

}
