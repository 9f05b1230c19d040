// Stand-in for the Fortnox SDK (not served here): only the members the project calls.
using System;
using System.Collections.Generic;

namespace Fortnox.SDK.Entities
{
    /// <summary>
    /// This stub has only a few of the real entity's properties, so the JSON that Store keeps holds
    /// just these.
    /// </summary>
    public class Customer
    {
        public string CustomerNumber { get; set; }
        public string Name { get; set; }
        public string CountryCode { get; set; }
        public string City { get; set; }
        public string Address1 { get; set; }
        public string ZipCode { get; set; }
        public string Currency { get; set; }
        public string Email { get; set; }
        public string Phone1 { get; set; }
        public string OrganisationNumber { get; set; }
        public string VATNumber { get; set; }
    }

    /// <summary>A customer as a search lists it.</summary>
    public class CustomerSubset
    {
        public string CustomerNumber { get; set; }
        public string Name { get; set; }
    }

    public class Supplier
    {
        public string SupplierNumber { get; set; }
        public string Name { get; set; }
        public string CountryCode { get; set; }
        public string City { get; set; }
        public string Address1 { get; set; }
        public string ZipCode { get; set; }
        public string Currency { get; set; }
        public string Email { get; set; }
        public string Phone1 { get; set; }
        public string OrganisationNumber { get; set; }
        public string VATNumber { get; set; }
    }

    public class Invoice
    {
        public long? DocumentNumber { get; set; }
        public string CustomerNumber { get; set; }
        public List<InvoiceRow> InvoiceRows { get; set; }
        public string YourReference { get; set; }
        public string YourOrderNumber { get; set; }
        public string Currency { get; set; }
        public decimal? CurrencyRate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress1 { get; set; }
    }

    public class InvoiceRow
    {
        public long? AccountNumber { get; set; }
        public string Description { get; set; }
        public decimal? DeliveredQuantity { get; set; }
        public decimal? Price { get; set; }
    }

    public class SupplierInvoice
    {
        public long? GivenNumber { get; set; }
        public string SupplierNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public List<SupplierInvoiceRow> SupplierInvoiceRows { get; set; }
        public string Currency { get; set; }
        public decimal? CurrencyRate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? Total { get; set; }
    }

    public class SupplierInvoiceRow
    {
        public long? Account { get; set; }
        public string ItemDescription { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Price { get; set; }
    }

    /// <summary>The entities a search found.</summary>
    public class EntityCollection<T>
    {
        /// <summary>
        /// This stub holds only the found entities, with no paging details like the real collection
        /// has, and FindAsync puts every match in this one list.
        /// </summary>
        public List<T> Entities { get; set; } = new List<T>();
    }
}

namespace Fortnox.SDK.Search
{
    public class CustomerSearch
    {
        /// <summary>Matches customers of this name (case and outer spaces aside).</summary>
        public string Name { get; set; }
    }
}

namespace Fortnox.SDK.Exceptions
{
    public class FortnoxApiException : Exception
    {
        public FortnoxApiException(string message, Exception innerException) : base(message, innerException) { }
    }
}
