/*
 * Delivery rows for the contract delivery model, each with a description, optional metric height
 * and width, inch sizes kept as text, an optional profile formula id and its length lines.
 */
using telvorio.Models;
using System.Collections.Generic;
using QuabeRio;

namespace telvorio.Controllers.API2.Models
{
    public class DeliveryFromContractDelivery
    {
        public string description { get; set; }
        public int deliveryId { get; set; }
        public decimal? height { get; set; }
        public decimal?  width { get; set; }
        public string  height_inch { get; set; }
        public string  width_inch { get; set; }
        public List<DeliveryFromContractDeliveryLength> lengths { get; set; }
        public int? profileFormulaID { get; set; }
    }

    /// <summary>
    /// One length line of a delivery; every field is nullable, so a line may be only partly filled.
    /// </summary>
    public class DeliveryFromContractDeliveryLength
    {
        public int? packs { get; set; }
        public int? ppp { get; set; }
        public int? length { get; set; }
    }
}
