/*
 * One delivery of a contract goods row, with quantity and meters ranges, due date, destination
 * account, seller price and per-length lines. The constructor creates an empty by_length list.
 * external_id and delivery_number are non-nullable and read 0 when unset, while the other numbers
 * are nullable so that a missing value stays distinguishable from zero.
 */
using System;
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    public class ImportContractDeliveryModel
    {
        public int external_id { get; set; }
        public decimal? quantity { get; set; }
        public decimal? quantity_max { get; set; }
        public decimal? meters { get; set; }
        public decimal? meters_max { get; set; }
        public DateTime? due { get; set; }
        public string mark { get; set; }
        public string buyers_ref { get; set; }
        public int? account_id_destination { get; set; }
        public string account_name_destination { get; set; }
        public int? packs { get; set; }
        public int? ppp { get; set; }
        public bool? calc_pieces { get; set; }
        public int delivery_number { get; set; }
        public decimal? price_seller { get; set; }
        public int? price_basis_id { get; set; }
        public string description { get; set; }
        public List<ImportContractByLengthModel> by_length { get; set; }

        public ImportContractDeliveryModel()
        {
            by_length = new List<ImportContractByLengthModel>();
        }
    }
}
