using Newtonsoft.Json;
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    /// <summary>
    /// Local order with its incoming works and how they map to one work.
    /// </summary>
    public class ImportLocalOrderModel
    {
        public ImportLocalOrderModel()
        {
            // Starts empty, not null.
            works = new List<IncomingItem<ImportProcessingWorkModel>>();
        }

        public int id { get; set; }
        public string number { get; set; }

        public List<IncomingItem<ImportProcessingWorkModel>> works { get; set; }

        /// <summary>
        /// as_single gives the mode. When as_single_choice is set the mode can be changed;
        /// otherwise it is fixed on or fixed off.
        /// </summary>
        public bool as_single { get; set; }

        public bool as_single_choice { get; set; }
        public bool as_single_fixed_on { get { return as_single && !as_single_choice; } }
        public bool as_single_fixed_off { get { return !as_single && !as_single_choice; } }

        /// <summary>
        /// При работе в режиме as_single_choice = false и as_single = true входящий заказ будет иметь единственную работу,
        /// id которой будет сохранён в поле single_work_id
        /// </summary>
        public int single_work_id { get; set; }

        /// <summary>
        /// Local object, not serialized.
        /// </summary>
        [JsonIgnore]
        public object order { get; set; }
        public ImportProcessingOrderModel external { get; set; }
    }
}
