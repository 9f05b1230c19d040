/*
 * One line of a SupplierInvoice, holding an account, a VAT code, three cost center item IDs, a
 * project and amounts. Its amount, quantity and weight fields are int, so they hold whole values
 * only.
 */
using System;

namespace telvorio.Classes.API.Visma
{
    public class SupplierRow
    {
        public string Id { get; set; }
        public int AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string VatCodeId { get; set; }
        public int VatAmount { get; set; }
        public string CostCenterItemId1 { get; set; }
        public string CostCenterItemId2 { get; set; }
        public string CostCenterItemId3 { get; set; }
        public int Quantity { get; set; }
        public int Weight { get; set; }
        /// <summary>
        /// DeliveryDate is non-nullable and holds DateTime.MinValue when unset.
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        public int HarvestYear { get; set; }
        public int DebetAmount { get; set; }
        public int CreditAmount { get; set; }
        public int LineNumber { get; set; }
        public string ProjectId { get; set; }
        public string TransactionText { get; set; }
        public string AllocationPeriodId { get; set; }
        public int Amount { get; set; }
        public int DebitCredit { get; set; }
    }
}
