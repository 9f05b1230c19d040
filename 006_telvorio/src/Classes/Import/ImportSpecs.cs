/*
 * Pulls specifications from a remote connection's API/Specs endpoint and turns them into import
 * form items, reusing the waybill import machinery of the base class. The request is narrowed by a
 * sentdate range and optionally by a list of numbers. The JSON reply is deserialized and each
 * entry is converted by ImportItem. The results are stored in the shared _form_model along with
 * found/total counts. Only connections that are not archived and are flagged specs_direct are
 * eligible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using Woodpecker.APInterface;


namespace telvorio.Classes.Import
{
    public class ImportSpecs : ImportWayBills
    {
        protected const string RemoteEndpoint = "API/Specs";

        public ImportSpecs(QuabeRio.AppData.EntitiesB db) : base(db)
        {
        }

        public ImportSpecs(QuabeRio.AppData.EntitiesB db, int connection_id) : base(db, connection_id)
        {
        }

        //  удаленный импорт клиентами запрашивается весь список
        //  или после указанной даты
        public void PullIncomingItems(QuabeRio.AppData.external_connection cnn, DateTime sinceDate, DateTime beforeDate,
            List<string> numbers = null, List<GridFilter> importFilters = null)
        {
            try
            {
                // Both bounds are inclusive (gte/lte) and must both hold; dates are sent as
                // JavaScript date strings.
                GridFilter filter = new GridFilter("and",
                                    new GridFilter("sentdate", "gte", sinceDate.JsDateString()),
                                    new GridFilter("sentdate", "lte", beforeDate.JsDateString()));

                if (numbers != null && numbers.Any())
                {
                    // Numbers travel as one semicolon-joined value, e.g. A1 and B2 become A1;B2.
                    filter.AddFilters(new GridFilter("number", "in", String.Join(";", numbers)));
                }

                string filtersJson = ImportHandler.PullIncomingJson(cnn.url, RemoteEndpoint, cnn.username, cnn.password, filter, domain: cnn.domain);

                var items = this.Deserialize(filtersJson);

                // convert waybills from web service data format to formModel's format
                _form_model.Items = items.Select(i => ImportItem(i))
                                         .Where(f => f != null)
                                         .OrderBy(f => f.Data.shipment)
                                         .ThenBy(f => f.Data.spec_type)
                                         .ThenBy(f => f.Data.number_seller)
                                         .ToList();

                // Found counts only the items that ImportItem did not reject, and Total counts
                // every deserialized entry: 5 entries with 2 returning null give 3/5.
                _form_model.ImportResult = new ImportResult(_form_model.Items.Count(), items.Count());
            }
            catch (ImportException e)
            {
                // Only ImportException becomes a form error message; any other exception
                // propagates to the caller.
                _form_model.ErrorMessage = e.Message;
            }
        }

        protected override IQueryable<external_connection> MyConnectionsQ()
        {
            return _db.external_connection.Where(m => !m.archived && m.specs_direct).AsQueryable();
        }
    }
}
