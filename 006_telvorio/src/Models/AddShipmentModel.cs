/*
 * Form model for adding a shipment. The populating constructor starts a blank shipment and
 * registers three account lists as combo sources, each keyed by the item property path it fills.
 */
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class AddShipmentModel : FormModel
    {
        /// <summary>
        /// Leaves item null and registers no combo lists.
        /// </summary>
        public AddShipmentModel()
        {

        }

        public AddShipmentModel(List<account> ports, List<account> destinations, List<account> shippers)
        {
            item = new shipment();
            ComboLists.Add("item.account_id_port", ports);
            ComboLists.Add("item.account_id_destination", destinations);
            ComboLists.Add("item.account_id_shipper", shippers);
        }
        public shipment item { get; set; }
    }
}
