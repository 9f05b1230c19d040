/*
 * Defines the model for an imported external waybill: a header with a document type, numbers,
 * dates and parties, plus lists of products and loads. Each load can carry round range stock
 * entries, either directly or split into named groups. GroupedLoadData computes its quantity,
 * total and price from its own stock list instead of storing them. Several read-only properties
 * give alternate names for buyer fields or fall back from one party to another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PROW;

namespace Woodpecker.APInterface
{
    /// <summary>
    /// EVR is explicitly 0, so Purchase and SupplyContract take 1 and 2.
    /// </summary>
    public enum ExternalWaybillType
    {
        EVR = 0,
        Purchase,
        SupplyContract
    }

    public class ImportWaybillModel
    {
        /// <summary>
        /// Both lists start empty, so code can add to them without a null check. A setter can still
        /// replace them with null.
        /// </summary>
        public ImportWaybillModel()
        {
            product = new List<ImportProductModel>();
            loads = new List<LoadImportModel>();
        }

        public ExternalWaybillType? waybill_type { get; set; }
        public int external_id { get; set; }
        public int? number { get; set; }
        public string number_seller { get; set; }
        public string number_external { get; set; }
        /// <summary>
        /// ?? tests only for null. An empty number_seller is returned as it is and does not fall
        /// back to number_external.
        /// </summary>
        public string number_other { get { return number_seller ?? number_external; } }

        public DateTime sentdate { get; set; }
        public DateTime? arrival_date { get; set; }
        public DateTime? modified { get; set; }

        public int? account_id_from { get; set; }
        public string account_name_from { get; set; }
        public string account_code_from { get; set; }

        public int? account_id_from2 { get; set; }
        public string account_name_from2 { get; set; }
        public string account_code_from2 { get; set; }

        public int? account_id_to { get; set; }
        public string account_name_to { get; set; }
        public string account_code_to { get; set; }

        public int? account_id_seller { get; set; }
        public string account_name_seller { get; set; }
        public string account_code_seller { get; set; }

        public int? account_id { get; set; }
        /// <summary>
        /// The buyer properties just read account_id, account_name and account_code. They have no
        /// storage of their own.
        /// </summary>
        public int? account_id_buyer { get { return account_id; } }
        public string account_name { get; set; }
        public string account_name_buyer { get { return account_name; } }
        public string account_code { get; set; }
        public string account_code_buyer { get { return account_code; } }

        public string notes { get; set; }
        public bool pdf_available { get; set; }
        public string shipment { get; set; }
        public string spec_type { get; set; }
        public string contract { get; set; }
        public string truck_number { get; set; }
        public string truck_model { get; set; }
        public string driver_name { get; set; }

        public List<ImportProductModel> product { get; set; }
        public List<LoadImportModel> loads { get; set; }

        public bool loadsGroupedByLength { get; set; }

        /// <summary>
        /// The id falls back to the seller only when account_id_from has no value. The name and
        /// code also fall back when the value is an empty string, because they use IsNullOrEmpty.
        /// </summary>
        public int? account_id_from_seller { get { return account_id_from.HasValue ? account_id_from : account_id_seller; } }
        public string account_name_from_seller { get { return !string.IsNullOrEmpty(account_name_from) ? account_name_from : account_name_seller; } }
        public string account_code_from_seller { get { return !string.IsNullOrEmpty(account_code_from) ? account_code_from : account_code_seller; } }
        public string nature_protection_check { get; set; }
        public decimal? supply_distance { get; set; }

        public string error { get; set; }
        public bool is_movement { get; set; }

        public string instrument_number { get; set; }
        public string invoice_number { get; set; }
    }

    public class LoadImportModel
    {
        public LoadImportModel()
        {
            round_range_load_stock = new List<RoundRangeImportModel>();
            grouped_load_data = new List<GroupedLoadData>();
        }

        public List<RoundRangeImportModel> round_range_load_stock { get; set; }
        public List<GroupedLoadData> grouped_load_data { get; set; }

        public int id { get; set; }
        public int? article_id { get; set; }
        public string article_code { get; set; }
        public string article_name { get; set; }
        public string order_number { get; set; }
        public decimal volume { get; set; }
        public decimal? quantity { get; set; }
        public decimal? price { get; set; }
        public decimal? total { get; set; }
        /// <summary>
        /// A null total rounds as 0. The rounding is away from zero, so 12.345 becomes 12.35 and
        /// -12.345 becomes -12.35.
        /// </summary>
        public decimal? total_r2 { get {return Math.Round(total.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero); } }


        public int? cert_id { get; set; }
        public string cadastre_code { get; set; }
        public string forest_notice { get; set; }
        public string forest_contract { get; set; }
        public string forest_stock { get; set; }
        public DateTime? forest_date { get; set; }
        public DateTime? stock_date { get; set; }
        public DateTime? measured_time { get; set; }
        public int? length { get; set; }
        public int? height { get; set; }
        public int? width { get; set; }

        public string previous_owner_name { get; set; }
        public string previous_owner_code { get; set; }

        public string contract_number { get; set; }
        public int? contract_id { get; set; }

    }

    public class GroupedLoadData
    {
        /// <summary>
        /// The parameterless constructor starts with an empty list, so quantity and total come out
        /// as 0 rather than throwing.
        /// </summary>
        public GroupedLoadData() { round_range_load_stock = new List<RoundRangeImportModel>(); }
        /// <summary>
        /// The passed list is stored by reference, so later changes to it show up in the computed
        /// values. A null list makes quantity and total throw when they are read.
        /// </summary>
        public GroupedLoadData(string group, List<RoundRangeImportModel> stock)
        {
            name = group;
            round_range_load_stock = stock;
        }

        public string name { get; set; }
        public List<RoundRangeImportModel> round_range_load_stock { get; set; }
        /// <summary>
        /// Gives the sum of the volumes, or 0 for an empty list.
        /// </summary>
        public decimal? quantity { get { return round_range_load_stock.Sum(m =>
                    {
                        return m.volume;
                    }); } }

        public decimal? price
        {
            get
            {
                // Price is the volume-weighted average of the entry prices, rounded to 6 places.
                // For volumes 2 and 3 at prices 10 and 20, total is 80 and quantity is 5, so price
                // is 16. A zero or negative quantity gives 0 and avoids a division by zero. total
                // is never null here, because Sum over nullable decimals skips nulls, so .Value
                // does not throw.
                return quantity > 0 ? Math.Round((total / quantity).Value, 6, MidpointRounding.AwayFromZero) : 0;
            }
        }
        public decimal? total {
            get
            {       return round_range_load_stock.Sum(m =>
                    {
                        // An entry with a null price gives a null product, which Sum skips. Such
                        // an entry adds its volume to quantity but nothing to total, which lowers
                        // the average price.
                        return m.price * m.volume;
                    }); } }
        public decimal? total_r2 { get { return Math.Round(total.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero); } }
    }

    public enum IncomingStatusEnum
    {
        Ok,
        Warning,
        Error,
        Notification,
        MissingMapping
    }

    /// <summary>
    /// IsReference = false keeps Newtonsoft.Json from writing $id or $ref reference metadata for
    /// these objects.
    /// </summary>
    [JsonObject(IsReference = false)]
    public class RoundRangeImportModel
    {
        public int id { get; set; }
        public int round_range_id { get; set; }
        public string round_range_name { get; set; }
        public string round_range_group { get; set; }
        public decimal volume { get; set; }
        public decimal? price { get; set; }
        public int counter { get; set; }

        public RoundRangeImportModel()
        {
        }
    }

}
