/*
 * Defines the customer invoice payload and its parts (rows, VAT specification lines and persons),
 * plus terms of payment and customer labels. Export.CustomerInvoiceData fills a CustomerInvoice
 * with rows, a customer ID, dates, references and a credit flag. Each class here carries
 * Json.NET's JsonObject attribute with ItemNullValueHandling.Ignore, so a property left null is
 * omitted from the serialized JSON instead of being sent as null. Nullable members that stay unset
 * therefore never appear, while non-nullable members are always written with their current value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using telvorio.Classes.API.Visma;

namespace telvorio.Classes.API.Visma
{
    /// <summary>
    /// Export sets ArticleId, Quantity and UnitPrice on its first row, and Text, Quantity and
    /// UnitPrice on every later row. Every other property stays null and is left out of the JSON.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CustomerRow
    {
        public string Id { get; set; }
        public string ArticleNumber { get; set; }
        public string ArticleId { get; set; }
        public bool? IsServiceArticle { get; set; }
        public decimal? AmountNoVat { get; set; }
        public decimal? PercentVat { get; set; }
        public int? LineNumber { get; set; }
        public bool? IsTextRow { get; set; }
        public string Text { get; set; }
        public decimal? UnitPrice { get; set; }
        public string UnitAbbreviation { get; set; }
        public string UnitAbbreviationEnglish { get; set; }
        public decimal? DiscountPercentage { get; set; }
        public decimal? Quantity { get; set; }
        public bool? IsWorkCost { get; set; }
        public bool? IsVatFree { get; set; }
        /// <summary>
        /// Each row has up to three cost center item IDs, the same three slots that
        /// AllocationPeriod and SupplierRow have.
        /// </summary>
        public string CostCenterItemId1 { get; set; }
        public string CostCenterItemId2 { get; set; }
        public string CostCenterItemId3 { get; set; }
        public string UnitId { get; set; }
        public string ProjectId { get; set; }
        public int? WorkCostType { get; set; }
        /// <summary>
        /// WorkHours and MaterialCosts are non-nullable, so they are serialized as 0 even when
        /// unset, unlike the nullable fields around them.
        /// </summary>
        public decimal WorkHours { get; set; }
        public decimal MaterialCosts { get; set; }
        public int? GreenTechnologyType { get; set; } 
    }
    /// <summary>
    /// Gives, for one VAT percent, an amount and a VAT amount in the invoice currency.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class VatSpecification
    {
        public decimal? AmountInvoiceCurrency { get; set; }
        public decimal? VatAmountInvoiceCurrency { get; set; }
        public decimal? VatPercent { get; set; }
    }
    /// <summary>
    /// Pairs an Ssn with an Amount, and CustomerInvoice.Persons holds a list of these pairs.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Person
    {
        public string Ssn { get; set; }
        public decimal? Amount { get; set; }
    }
    /// <summary>
    /// EuThirdParty and RotReducedInvoicingType are the only non-nullable members, so both are
    /// always written. Export sets them explicitly to false and 0.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)] 
    public class CustomerInvoice
    {
        public string Id { get; set; }
        public bool EuThirdParty { get; set; }
        /// <summary>
        /// Export sets this from the local invoice type, and it is false whenever that type is
        /// missing.
        /// </summary>
        public bool? IsCreditInvoice { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CurrencyRate { get; set; }
        public string CreatedByUserId { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? TotalVatAmount { get; set; }
        public decimal? TotalRoundings { get; set; }
        public decimal? TotalAmountInvoiceCurrency { get; set; }
        public decimal? TotalVatAmountInvoiceCurrency { get; set; }
        public decimal? SetOffAmountInvoiceCurrency { get; set; }
        public string CustomerId { get; set; }
        /// <summary>
        /// Export puts a fixed article row first, followed by one text row for each local invoice
        /// row.
        /// </summary>
        public List<CustomerRow> Rows { get; set; }
        public List<VatSpecification> VatSpecification { get; set; }
        /// <summary>
        /// InvoiceDate and DueDate come from the local sentdate and duedate, and a null date is
        /// left out of the JSON.
        /// </summary>
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public int RotReducedInvoicingType { get; set; }
        public decimal? RotReducedInvoicingAmount { get; set; }
        public decimal? RotReducedInvoicingPercent { get; set; }
        public string RotReducedInvoicingPropertyName { get; set; }
        public string RotReducedInvoicingOrgNumber { get; set; }
        public List<Person> Persons { get; set; }
        public bool? RotReducedInvoicingAutomaticDistribution { get; set; }
        public string ElectronicReference { get; set; }
        public string ElectronicAddress { get; set; }
        public string EdiServiceDelivererId { get; set; }
        public string OurReference { get; set; }
        public string YourReference { get; set; }
        public string BuyersOrderReference { get; set; }
        public string InvoiceCustomerName { get; set; }
        public string InvoiceAddress1 { get; set; }
        public string InvoiceAddress2 { get; set; }
        public string InvoicePostalCode { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCountryCode { get; set; }
        public string DeliveryCustomerName { get; set; }
        public string DeliveryAddress1 { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryPostalCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryMethodName { get; set; }
        public string DeliveryTermName { get; set; }
        public string DeliveryMethodCode { get; set; }
        public string DeliveryTermCode { get; set; }
        public bool? CustomerIsPrivatePerson { get; set; }
        public string TermsOfPaymentId { get; set; }
        public string CustomerEmail { get; set; }
        public int? InvoiceNumber { get; set; }
        public string CustomerNumber { get; set; }
        public string PaymentReferenceNumber { get; set; }
        public int? RotPropertyType { get; set; }
        public List<string> SalesDocumentAttachments { get; set; }
        public List<string> MessageThreads { get; set; }
        public List<string> Notes { get; set; }
        public bool? HasAutoInvoiceError { get; set; }
        public bool? IsNotDelivered { get; set; }
        public bool? ReverseChargeOnConstructionServices { get; set; }
        public decimal? WorkHouseOtherCosts { get; set; }
        public decimal? RemainingAmount { get; set; }
        public decimal? RemainingAmountInvoiceCurrency { get; set; }
        public string ReferringInvoiceId { get; set; }
        public string CreatedFromOrderId { get; set; }
        public string CreatedFromDraftId { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherId { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public DateTime? ModifiedUtc { get; set; }
        public bool? ReversedConstructionVatInvoicing { get; set; }
        public bool? IncludesVat { get; set; }
        public int? SendType { get; set; }
        public bool? PaymentReminderIssued { get; set; }
        public bool? UsesGreenTechnology { get; set; }
        public bool? IsSold { get; set; }
        public int? FactoringInvoiceStatus { get; set; }
        public DateTime? PaymentDate { get; set; }
        public int? PaymentStatus { get; set; } 
    }

    /// <summary>
    /// Describes a payment term whose day count may be absent. Export passes a fixed
    /// TermsOfPaymentId string when it creates customers.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TermsOfPayment
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string NameEnglish { get; set; }
        public int? NumberOfDays { get; set; }
        public int? TermsOfPaymentTypeId { get; set; }
        public string TermsOfPaymentTypeText { get; set; }
        public bool? AvailableForSales { get; set; }
        public bool? AvailableForPurchase { get; set; }
    }
    /// <summary>
    /// A named label with a description, serialized under the same rule that omits nulls.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CustomerLabel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
