/*
 * Describes a supplier invoice in the shape exchanged with the remote accounting API: header data,
 * amounts, giro numbers, payment state, and the SupplierRow lines and AllocationPeriod entries
 * that belong to it. Export.SupplierInvoiceData fills only the supplier, number, total, dates and
 * currency fields plus one row, and every other member stays at its default.
 */
using System;
using System.Collections.Generic;

namespace telvorio.Classes.API.Visma
{
    public class SupplierInvoice
    {
        public string Id { get; set; }
        public string SupplierId { get; set; }
        public string BankAccountId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// TotalAmount is non-nullable, so it always carries a value, and Export copies the
        /// purchase invoice total into it.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal? Vat { get; set; }
        public decimal? VatHigh { get; set; }
        public decimal? VatMedium { get; set; }
        public decimal? VatLow { get; set; }
        public bool? IsCreditInvoice { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CurrencyRate { get; set; }
        public string OcrNumber { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// CreatedUtc and ModifiedUtc are non-nullable, so they hold DateTime.MinValue when unset.
        /// </summary>
        public DateTime CreatedUtc { get; set; }
        public DateTime ModifiedUtc { get; set; }
        public string PlusGiroNumber { get; set; }
        public string BankGiroNumber { get; set; }
        public List<SupplierRow> Rows { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public bool? IsQuickInvoice { get; set; }
        public bool? IsDomestic { get; set; }
        public decimal? RemainingAmount { get; set; }
        public decimal? RemainingAmountInvoiceCurrency { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherId { get; set; }
        public string CreatedFromDraftId { get; set; }
        public bool? SelfEmployedWithoutFixedAddress { get; set; }
        public List<AllocationPeriod> AllocationPeriods { get; set; }
        public bool? AutoCreditDebitPairing { get; set; }
        public List<string> Attachments { get; set; }
        /// <summary>
        /// This holds whole numbers only, unlike the decimal amount fields above.
        /// </summary>
        public int? SetOffAmountInvoiceCurrency { get; set; }
        public int? Status { get; set; }
        public int? PaymentStatus { get; set; }
        public int? PaymentFileStatus { get; set; }
        public bool? SkipSendToBank { get; set; }
    }
}
