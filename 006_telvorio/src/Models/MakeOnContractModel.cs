/*
 * Holds the posted form data for making an invoice from a contract: the contract, the chosen
 * invoice type, optional invoice and inclusion ids, and the MarkVolume rows to bill.
 */
using System.Collections.Generic;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using telvorio.Controllers;

namespace telvorio.Models
{
    public class MakeOnContractModel : FormModel
    {
        public List<MarkVolume> volumes { get; set; }
        public contract cntrct { get; set; }
        public int invoice_type_id { get; set; }
        public int? invoice_id { get; set; }
        public bool include_mark { get; set; }
        public int? reference_inclusion_id { get; set; }

        public MakeOnContractModel()
        {

        }
    }

    /// <summary>
    /// One line of goods to invoice. Only packs and destination_id can be null; every other value
    /// is a plain number or id.
    /// </summary>
    public class MarkVolume
    {
        public string description { get; set; }
        public decimal volume { get; set; }
        public decimal price { get; set; }
        public int? packs { get; set; }
        public int goods_id { get; set; }
        public int delivery_id { get; set; }
        public decimal rate { get; set; }
        public int? destination_id { get; set; }
        public int price_basis_id { get; set; }
    }
}
