/*
 * Declares the data contracts for an invoice message. EInvoice carries header values, a customer
 * and a vendor as ECustomer, EInvoiceRow lines with an EArticle item, EVAT tax amounts and an
 * EPayment. Every contract uses an empty namespace, so DataContractSerializer writes unqualified
 * element names. Dates are plain strings, so their format is set by whoever fills them. ETax holds
 * tax identifiers as strings, while rows and tax amounts hold Guid values, so those strings must
 * be parsed before assignment.
 */
using System;
using System.Runtime.Serialization;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Import
{
    [DataContract(Namespace = "")]
    public class EInvoice
    {

        /// <summary>
        /// ID has no DataMember attribute, so it is never serialized and stays local to the object.
        /// </summary>
        public int ID { get; set; }

        [DataMember]
        public ECustomer Customer { get; set; }

        [DataMember]
        public ECustomer Vendor { get; set; }

        [DataMember]
        public string InvoiceNo { get; set; }

        [DataMember]
        public string BillNo { get; set; }

        [DataMember]
        public string DocDate { get; set; }

        [DataMember]
        public string DueDate { get; set; }

        /// <summary>
        /// TotalAmount is a non-nullable decimal, so an unset total is written as 0.
        /// </summary>
        [DataMember]
        public decimal TotalAmount { get; set; }


        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The constructor does not set CurrencyRate, so it stays 0 unless a caller assigns it.
        /// </summary>
        [DataMember]
        public decimal CurrencyRate { get; set; }

        [DataMember]
        public EInvoiceRow[] InvoiceRow { get; set; }

        [DataMember]
        public EVAT[] TaxAmount { get; set; }


        [DataMember]
        public string RefNo { get; set; }

        [DataMember]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// RoundingAmount is set to 0 by the constructor, so it is sent as zero unless changed.
        /// </summary>
        [DataMember]
        public decimal RoundingAmount { get; set; }

        [DataMember]
        public EPayment Payment { get; set; }

        [DataMember]
        public string Hcomment { get; set; }

        [DataMember]
        public string Fcomment { get; set; }

        /// <summary>
        /// These defaults apply only to objects created in code, because DataContractSerializer
        /// does not run the constructor when deserializing. Absent elements in incoming data
        /// therefore still leave these strings null.
        /// </summary>
        public EInvoice()
        {
            Hcomment = "";
            Fcomment = "";
            RoundingAmount = 0;
            RefNo = "";
            DepartmentCode = "";
        }
    }

    [DataContract(Namespace = "")]
    public class EArticle
    {
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int Type { get; set; }
        [DataMember]
        public string UOMName { get; set; }
    }

    [DataContract(Namespace = "")]
    public class EVAT
    {
        [DataMember]
        public Guid TaxId { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
    }

    [DataContract(Namespace = "")]
    public class EPayment
    {
        [DataMember]
        public string PaymentMethod { get; set; }
        [DataMember]
        public decimal PaidAmount { get; set; }
        [DataMember]
        public string PaymDate { get; set; }
    }


    [DataContract(Namespace = "")]
    public class EInvoiceRow
    {
        [DataMember]
        public EArticle Item { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        /// <summary>
        /// Both a percentage and an absolute discount can be sent, and nothing in this class keeps
        /// the two consistent.
        /// </summary>
        [DataMember]
        public decimal DiscountPct { get; set; }
        [DataMember]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// This holds a Guid, so an ETax string value must be converted to a Guid before it is
        /// assigned here.
        /// </summary>
        [DataMember]
        public Guid TaxId { get; set; }
        [DataMember]
        public string LocationCode { get; set; }
    }

    [DataContract(Namespace = "")]
    public class ECustomer  //they are also Vendors
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string RegNo { get; set; }
        [DataMember]
        public bool NotTDCustomer { get; set; }
        [DataMember]
        public string VatRegNo { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public int PaymentDeadLine { get; set; }
        [DataMember]
        public decimal OverDueCharge { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string County { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string PostalCode { get; set; }
        [DataMember]
        public string PhoneNo { get; set; }
        [DataMember]
        public string PhoneNo2 { get; set; }
        [DataMember]
        public string HomePage { get; set; }
        [DataMember]
        public string Email { get; set; }
    }

    /// <summary>
    /// The fields are static but not readonly, so any code can reassign them at runtime.
    /// </summary>
    public static class ETax
    {
        public static string Vat0 = "973a4395-665f-47a6-a5b6-5384dd24f8d0";
        public static string Vat22 = "307000b4-f1f2-4bc7-a110-24cb18d77212";
        public static string NoTurnover = "7e170b45-fe96-4048-b824-39733c33e734";
    }

    /// <summary>
    /// Groups the customer, vendor and invoice Guids with the invoice number, bill id and reference
    /// number as plain properties that carry no contract attributes.
    /// </summary>
    public class EResult
    {
        public Guid CustomerId { get; set; }
        public Guid VendorId { get; set; }
        public Guid InvoiceId { get; set; }
        public string InvoiceNo { get; set; }
        public string BillId { get; set; }
        public string RefNo { get; set; }
    }
}
