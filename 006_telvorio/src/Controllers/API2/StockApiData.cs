/*
 * Flat data shapes for stock products exposed through the API. StockApiData holds one product per
 * instance: numbers, species, grade and partition, purchase and other sizes, lengths, owner and
 * location, contract and customer binding, treatments, costs and prices, arrival and departure
 * details, production origin, profile and article classification, and a modified time. Nullable
 * members mark values a product may lack, while non-nullable ones default to zero, false or
 * DateTime.MinValue when unset. StockApiDataModified pairs a product list with a ModifiedSince
 * time, and ChangeLocationResponse reports the outcome of a location change for one product.
 */
using System;
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Controllers.API2
{
    public class StockApiData
    {
        /// <summary>
        /// Product identifier; the stock the product belongs to is given separately by StockID and
        /// StockName.
        /// </summary>
        public int ID { get; set; }
        public string Number { get; set; }
        public int SpeciesID { get; set; }
        public string SpeciesName { get; set; }
        public int? GradeID { get; set; }
        public string GradeName { get; set; }
        public int? GlueID { get; set; }
        public int? SawingPatternID { get; set; }
        public int? PartitionID { get; set; }
        public string PartitionName { get; set; }
        /// <summary>
        /// Height and Width are required decimals with purchase counterparts below, while the
        /// undersize pair is nullable and stays null rather than 0 when absent.
        /// </summary>
        public decimal Height { get; set; }
        public decimal Width { get; set; }
        public decimal HeightPurchase { get; set; }
        public decimal WidthPurchase { get; set; }
        public decimal? HeightUndersize { get; set; }
        public decimal? WidthUndersize { get; set; }
        /// <summary>
        /// Length is a single required value; Lengths, LengthMix and the nullable LengthMin and
        /// LengthMax sit beside it.
        /// </summary>
        public int Length { get; set; }
        public int? LengthMixID { get; set; }
        public string LengthMix { get; set; }
        public int Lengths { get; set; }
        public int? LengthMin { get; set; }
        public int? LengthMax { get; set; }
        public int PPP { get; set; }
        public decimal Volume { get; set; }
        public decimal VolumePurchase { get; set; }
        public string Mark { get; set; }
        /// <summary>
        /// OwnerID may be null, while Own is a separate flag that is always true or false.
        /// </summary>
        public int? OwnerID { get; set; }
        public string OwnerName { get; set; }
        public bool Own { get; set; }
        public int StockID { get; set; }
        public string StockName { get; set; }
        public int? HallID { get; set; }
        public string HallName { get; set; }
        public int? LocationID { get; set; }
        public bool Present { get; set; }
        public bool Done { get; set; }
        public string Comment { get; set; }
        public int? ContractID { get; set; }
        public int? ContractDeliveryID { get; set; }
        public string ContractNumber { get; set; }
        /// <summary>
        /// Nullable bool, so bound, unbound and unset are three distinct states.
        /// </summary>
        public bool? IsBound { get; set; }
        public int? ContractRowNumber { get; set; }
        public int? CustomerID { get; set; }
        public string CustomerName { get; set; }
        public int? ProductGroupID { get; set; }
        public string ProductGroupName { get; set; }
        public int? ProductSupplyID { get; set; }
        public string ProductSupplyName { get; set; }
        /// <summary>
        /// Four fixed treatments are flags; any other treatment goes into the free-text
        /// TreatmentOther.
        /// </summary>
        public bool TreatmentKD { get; set; }
        public bool TreatmentHT5630 { get; set; }
        public bool TreatmentTanalith { get; set; }
        public bool TreatmentCreol { get; set; }
        public string TreatmentOther { get; set; }
        public int? CertID { get; set; }
        public string CertName { get; set; }
        public bool Bron { get; set; }
        /// <summary>
        /// Costs and prices are nullable decimals, so a missing figure stays null and is not
        /// mistaken for a real zero.
        /// </summary>
        public decimal? BaseCost { get; set; }
        public decimal? Cost { get; set; }
        public decimal? NetBaseCost { get; set; }
        public decimal? BaseCostPack { get; set; }
        public decimal? BaseCostChange { get; set; }
        public decimal? CostChangePack { get; set; }
        public decimal? NetCost { get; set; }
        public decimal? PackCost { get; set; }
        public decimal? PreviousTreatmentCostPack { get; set; }
        public decimal? PreviousTreatmentCost { get; set; }
        public decimal? TreatmentAllCostPack { get; set; }
        public decimal? SalesPrice { get; set; }
        public decimal? SalesPricePack { get; set; }
        public bool ContractLengthRanged { get; set; }
        public decimal? ProductionCostPack { get; set; }
        public int? SupplierID { get; set; }
        public string SupplierName { get; set; }
        public int? PurchaseContractID { get; set; }
        public string PurchaseContractNumber { get; set; }
        public string PurchaseInvoiceNumber { get; set; }
        /// <summary>
        /// Arrival and departure each carry two optional dates, a plain one and a Pack one, plus a
        /// document number and details text.
        /// </summary>
        public DateTime? ArrivalDate { get; set; }
        public DateTime? ArrivalDatePack { get; set; }
        public string ArrivalDocumentNumber { get; set; }
        public string ArrivalDetails { get; set; }
        public int? PurchaseInvoiceID { get; set; }
        public int? ProcessingWorkIdMade { get; set; }
        public string BenchMadeName { get; set; }
        public int? BenchMadeID { get; set; }
        public int? BenchGroupIdMade { get; set; }
        public bool Produced { get; set; }
        public DateTime? DepartureDate { get; set; }
        public DateTime? DepartureDatePack { get; set; }
        public string DepartureDocumentNumber { get; set; }
        public string DepartureDetails { get; set; }
        public int? InvoiceID { get; set; }
        public bool Misplaced { get; set; }
        public int? CountryID { get; set; }
        public string CountryName { get; set; }
        public string Number1 { get; set; }
        /// <summary>
        /// Number2 is a nullable long, unlike the string Number1 and Number3, so it can hold only
        /// whole numbers.
        /// </summary>
        public long? Number2 { get; set; }
        public string Number3 { get; set; }
        public int? ShipmentID { get; set; }
        public string ShipmentName { get; set; }
        public decimal? RunningMeters { get; set; }
        public bool FingerJointed { get; set; }
        public string SizesPurchasePadded { get; set; }
        public string SizesSalesPadded { get; set; }
        public string ProcessingName { get; set; }
        public int? TreatmentID { get; set; }
        public int? ProfileID { get; set; }
        public int? ProfileGroupID { get; set; }
        public string ProfileName { get; set; }
        public string ProfileGroupName { get; set; }
        public int? TreatmentPaintID { get; set; }
        public int? TreatmentPaintGroupID { get; set; }
        public int? TreatmentImpregnationID { get; set; }
        public int? TreatmentShapeID { get; set; }
        public bool TreatmentPainted { get; set; }
        public string ArticleNameBase { get; set; }
        public string ArticleNameDerivate { get; set; }
        public int? ArticleTypeID { get; set; }
        public int? ArticleGroupID { get; set; }
        public int? MinibundleTotal { get; set; }
        public string MaterialProduct { get; set; }
        /// <summary>
        /// ActualFinished is an optional time while Finished is a required flag, so each can be
        /// read on its own.
        /// </summary>
        public DateTime? ActualFinished { get; set; }
        public bool Finished { get; set; }
        public bool Clear { get; set; }
        public int? TreatmentHumidity { get; set; }
        public string TreatmentRefinement { get; set; }
        public int? PackagingID { get; set; }
        public string NumberOriginal { get; set; }
        public decimal? SalesPricePerPiece { get; set; }
        public decimal? SalesPricePerMeter { get; set; }
        public decimal? CostPerPiece { get; set; }
        public decimal? CostPerMeter { get; set; }
        public decimal? SquareMeters { get; set; }
        /// <summary>
        /// Required timestamp; unlike the nullable dates above, it holds DateTime.MinValue if never
        /// set.
        /// </summary>
        public DateTime Modified { get; set; }
    }

    /// <summary>
    /// Pairs the ModifiedSince time with a list of products.
    /// </summary>
    public class StockApiDataModified
    {
        public DateTime ModifiedSince { get; set; }
        public List<StockApiData> Products { get; set; }
    }

    /// <summary>
    /// Outcome for one product's location change: HallId is a required int here, unlike the
    /// nullable HallID on StockApiData, alongside a changed flag and a message.
    /// </summary>
    public class ChangeLocationResponse
    {
        public int ProductId { get; set; }
        public int HallId { get; set; }
        public bool LocationChanged { get; set; }
        public string Message { get; set; }
    }


}
