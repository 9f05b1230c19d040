using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Defines column from <see cref="ContractPlanning"/> used in <see cref="PlanningPurchase"/>.
    /// </summary>
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.PlanningPurchaseColumn, typeof(PlanningPurchaseColumn), "Planning Purchase Column")]
    public enum PlanningPurchaseColumn
    {
        /// <summary>
        /// Amount from <see cref="ContractPlanning"/> is set to Orders.
        /// </summary>
        [QuabeRioEnumValue((int)PlanningPurchaseColumn.Orders, "Orders", (int)EnumBase.PlanningPurchaseColumn, "", 3)]
        Orders = 7302,

        /// <summary>
        /// Amount from <see cref="ContractPlanning"/> is set to Works.
        /// </summary>
        [QuabeRioEnumValue((int)PlanningPurchaseColumn.Production, "Production", (int)EnumBase.PlanningPurchaseColumn, "", 4)]
        Production = 7303,

        /// <summary>
        /// Amount from <see cref="ContractPlanning"/> is set to Balance.
        /// </summary>
        [QuabeRioEnumValue((int)PlanningPurchaseColumn.Balance, "Balance", (int)EnumBase.PlanningPurchaseColumn, "", 4)]
        Balance = 7304,
    }
}
