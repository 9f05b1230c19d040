/*
 * Describes one processing work: its number, bench, parent order, start time, used and produced
 * products, pack counts and stock problems. The constructor creates both product lists and
 * WrongStock empty, while DependsOn starts null. JSON carries the product lists as ProductsIn and
 * ProductsOut, and in-memory code can use ProductsUsed and ProductsMade for the same lists.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    /// <summary>
    /// OptOut serializes every public property unless it is marked JsonIgnore, which keeps the
    /// ignored members below out of the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class ImportProcessingWorkModel
    {
        public ImportProcessingWorkModel()
        {
            ProductsUsed = new List<ImportProductModel>();
            ProductsMade = new List<ImportProductModel>();
            WrongStock = new List<string>();
        }

        public int external_id { get; set; }
        public int? external_id_to_save { get; set; }

        public string number_prefix { get; set; }
        public int? number { get; set; }
        public string number_suffix { get; set; }

        public int? processing_bench_id { get; set; }

        public int processing_order_id { get; set; }

        public DateTime? start_time { get; set; }

        public ImportProcessingOrderModel ProcessingOrder { get; set; }

        public bool output_only { get; set; }

        [JsonIgnore]
        public List<ImportProductModel> ProductsUsed { get; set; }

        [JsonIgnore]
        public List<ImportProductModel> ProductsMade { get; set; }

        /// <summary>
        /// Returns and replaces the very list held in ProductsUsed, so items added through one name
        /// are seen through the other.
        /// </summary>
        public List<ImportProductModel> ProductsIn
        {
            get { return ProductsUsed; }
            set { ProductsUsed = value; }
        }

        public List<ImportProductModel> ProductsOut
        {
            get { return ProductsMade; }
            set { ProductsMade = value; }
        }

        private int _usedPacks;

        /// <summary>
        /// Negative values are clamped: setting -3 stores 0, while setting 5 stores 5;
        /// ProducedPacks below works the same way.
        /// </summary>
        public int UsedPacks
        {
            get { return _usedPacks; }
            set
            {
                _usedPacks = value;
                if (_usedPacks < 0)
                    _usedPacks = 0;
            }
        }

        private int _producedPacks;

        public int ProducedPacks
        {
            get { return _producedPacks; }
            set
            {
                _producedPacks = value;
                if (_producedPacks < 0)
                    _producedPacks = 0;
            }
        }

        public int NewUsed { get; set; }
        public int NewMade { get; set; }

        [JsonIgnore]
        public List<ImportProcessingWorkModel> DependsOn { get; set; }

        public List<string> WrongStock { get; set; }
        public int local_id { get; set; }
        public string local_number { get; set; }

        [JsonIgnore]
        public object local_work { get; set; }

        /// <summary>
        /// Read-only: true exactly when external_id_to_save is null, so null gives true and 12
        /// gives false.
        /// </summary>
        public bool as_single { get { return !external_id_to_save.HasValue; } }
    }
}
