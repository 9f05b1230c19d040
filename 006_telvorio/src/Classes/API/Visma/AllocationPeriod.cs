/*
 * Holds an allocation period, which links a source row on a supplier invoice or a manual voucher
 * to cost center items, a project and a debit and credit account, and carries its own list of
 * AllocationPeriodRow entries. SupplierInvoice.AllocationPeriods holds these periods, and each row
 * points back to its period through AllocationPeriodId.
 */
using System;
using System.Collections.Generic;

namespace telvorio.Classes.API.Visma
{
    public class AllocationPeriod
    {
        public string Id { get; set; }
        public string SupplierInvoiceId { get; set; }
        public int SupplierInvoiceRow { get; set; }
        public string ManualVoucherId { get; set; }
        public int ManualVoucherRow { get; set; }
        public int AllocationPeriodSourceType { get; set; }
        public int Status { get; set; }
        public string CostCenterItemId1 { get; set; }
        public string CostCenterItemId2 { get; set; }
        public string CostCenterItemId3 { get; set; }
        public string ProjectId { get; set; }
        public DateTime BookkeepingDate { get; set; }
        public DateTime CreatedUtc { get; set; }
        public List<AllocationPeriodRow> Rows { get; set; }
        public int DebitAccountNumber { get; set; }
        public int CreditAccountNumber { get; set; }

        /// <summary>
        /// This is a whole number, while the Amount on each AllocationPeriodRow is a decimal.
        /// </summary>
        public int Amount { get; set; }
    }

    public class AllocationPeriodRow
    {
        public string Id { get; set; }
        public string AllocationPeriodId { get; set; }
        public int AccountNumber { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Quantity and Weight are nullable, so a row may leave either one out.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? Weight { get; set; }
        public int DebitCredit { get; set; }
    }
}
