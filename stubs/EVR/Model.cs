// Stand-in for the EVR e-waybill API client (not served here): only the members the project calls.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVR.Model
{
    public enum WaybillStatus
    {
        Sent = 1,
        Booked = 2,
        Finished = 3
    }

    public class PagedResultOfWaybill
    {
        public List<Waybill> PageResult { get; set; } = new List<Waybill>();
        public int TotalCount { get; set; }
    }

    public class Party
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }

    public class Transporter
    {
        public string Name { get; set; }
    }

    public class Transport
    {
        public string DriverName { get; set; }
        public string VanRegistrationNumber { get; set; }
        public Transporter Transporter { get; set; }
    }

    public class Waybill
    {
        public string Number { get; set; }
        public WaybillStatus Status { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public DateTime? DepartureTime { get; set; }
        public DateTime? UnloadingTime { get; set; }
        public Party Owner { get; set; }
        public Party Receiver { get; set; }
        public Party PlaceOfDelivery { get; set; }
        public Transport Transport { get; set; }
        public decimal? TotalJourneyMileage { get; set; }
        public decimal? PreJourneyMileage { get; set; }
        public List<Shipment> Shipments { get; set; } = new List<Shipment>();
    }

    public class Address
    {
        public string CountryCode { get; set; }
        public string County { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
    }

    public class Source
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Compartment { get; set; }
        public string Appropriation { get; set; }
        public string PlanningArea { get; set; }
        public string NearAddress { get; set; }
        public Address Address { get; set; }
    }

    public class CertificateClaim
    {
        public string Code { get; set; }
        public string Number { get; set; }
    }

    public class Shipment
    {
        public Source Source { get; set; }
        public object UserCustomData { get; set; }
        public List<CertificateClaim> CertificateClaims { get; set; } = new List<CertificateClaim>();
        public List<ShipmentItem> Items { get; set; } = new List<ShipmentItem>();
        public HoldingBase HoldingBase { get; set; }
    }

    public class Pack
    {
        /// <summary>In centimetres.</summary>
        public decimal? Length { get; set; }
    }

    public class ShipmentAssortment
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LengthUnit { get; set; }

        public ShipmentAssortment(string code, string name, string lengthUnit)
        {
            Code = code;
            Name = name;
            LengthUnit = lengthUnit;
        }
    }

    public class ShipmentItem
    {
        public decimal Amount { get; set; }
        public Pack Pack { get; set; }
        public string Unit { get; set; }
        public ShipmentAssortment Assortment { get; set; }

        public ShipmentItem(decimal amount, Pack pack, string unit, ShipmentAssortment assortment)
        {
            Amount = amount;
            Pack = pack;
            Unit = unit;
            Assortment = assortment;
        }
    }

    public class AddMeasurementActRequest
    {
        public string ActNumber { get; set; }
        public List<ShipmentItem> Measurements { get; set; }
        public string Comment { get; set; }

        public AddMeasurementActRequest(string actNumber, List<ShipmentItem> measurements, string comment)
        {
            ActNumber = actNumber;
            Measurements = measurements;
            Comment = comment;
        }
    }

    /// <summary>The holding base of a shipment; <see cref="Type"/> names the kind, and JSON is read into that kind.</summary>
    [JsonConverter(typeof(HoldingBaseConverter))]
    public class HoldingBase
    {
        public string Type { get; set; }
    }

    public class ForestNotice : HoldingBase
    {
        public string Number { get; set; }
        public string Cadaster { get; set; }
    }

    public class InventoryAct : HoldingBase { public string Cadaster { get; set; } }
    public class ConsolidatedAct : HoldingBase { public string Cadaster { get; set; } }
    public class SalesContract : HoldingBase { public string Cadaster { get; set; } }
    public class ForestAct : HoldingBase { public string Cadaster { get; set; } }
    public class ContractForTransferOfCuttingRights : HoldingBase { public string Cadaster { get; set; } }

    internal class HoldingBaseConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(HoldingBase).IsAssignableFrom(objectType);
        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var o = JObject.Load(reader);
            HoldingBase res;
            switch ((string)o["Type"])
            {
                case "ForestNotice": res = new ForestNotice(); break;
                case "InventoryAct": res = new InventoryAct(); break;
                case "ConsolidatedAct": res = new ConsolidatedAct(); break;
                case "SalesContract": res = new SalesContract(); break;
                case "ForestAct": res = new ForestAct(); break;
                case "ContractForTransferOfCuttingRights": res = new ContractForTransferOfCuttingRights(); break;
                default: res = new HoldingBase(); break;
            }
            serializer.Populate(o.CreateReader(), res);
            return res;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
    }

    /// <summary>A 400 answer: field name to its messages.</summary>
    public class ValidationResult
    {
        public Dictionary<string, List<string>> Errors { get; set; } = new Dictionary<string, List<string>>();
    }

    /// <summary>A 4xx answer.</summary>
    public class ProblemDetails
    {
        public string Title { get; set; }
        public Dictionary<string, object> Extensions { get; set; } = new Dictionary<string, object>();
    }
}
