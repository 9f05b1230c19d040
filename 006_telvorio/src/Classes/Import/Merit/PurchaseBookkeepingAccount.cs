/*
 * Purchase bookkeeping account numbers for timber, materials and resale goods.
 */
namespace telvorio.Classes.Import.Merit
{
    public enum PurchaseBookkeepingAccount
    {
        Timber = 1310,
        Materials = 1311,
        ResellingGoods = 1340,
    }
}
