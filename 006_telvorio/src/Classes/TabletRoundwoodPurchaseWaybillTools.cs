/*
 * Creates a purchase waybill from a tablet request, then one load row per article id, and returns
 * the waybill id with the first load's id. The waybill is saved first so that its id exists before
 * the load rows copy it, and the loads are saved afterwards in a second save.
 */
using telvorio.Controllers.API2.Models;
using QuabeRio;
using QuabeRio.AppData;
using System.Collections.Generic;
using System.Linq;

namespace telvorio.Classes
{
    public static class TabletRoundwoodPurchaseWaybillTools
    {
        public static FineMeasurementRouteApiModel CreatePurchaseWaybill(EntitiesB db, TabletCreateRoundwoodPurchaseWaybillApiModel model)
        {
            var waybill = SaveNewPurchaseWaybill(db, model);

            // With no article ids, First below throws because newLoads is empty.
            var newLoads = SaveNewLoadRow(db, model.articleIds, waybill);

            var route = new FineMeasurementRouteApiModel()
            {
                purchaseWaybillId = waybill.id,
                loadMoveId = newLoads.First().id
            };

            return route;
        }

        #region private

        private static List<load_move> SaveNewLoadRow(EntitiesB db, IEnumerable<int> articleIds, purchase_waybill waybill)
        {
            var newLoads = new List<load_move>();

            articleIds.ForEach(articleId =>
            {
                // First throws if an article id has no matching row.
                var article = db.article.First(m => m.id == articleId);
                var load = new load_move();
                db.load_move.Add(load);
                load.article_id = articleId;
                load.purchase_waybill_id = waybill.id;
                load.stock_id_to = ProcessingTools.LocationID(db);
                load.length = article.length;
                newLoads.Add(load);

                // The recheck runs on each load before anything is saved.
                QuantityBased.RoundwoodLoadRecheck(db, load);
            });

            // One save stores all the new loads together.
            Global.EFSave(db);

            return newLoads;
        }

        private static purchase_waybill SaveNewPurchaseWaybill(EntitiesB db, TabletCreateRoundwoodPurchaseWaybillApiModel model)
        {
            var waybill = DataFactory.PurchaseWaybill(db);
            db.purchase_waybill.Add(waybill);
            waybill.number_seller = model.numberSeller;
            waybill.account_id_from = model.accountIdSupplier;
            waybill.account_id_to = ProcessingTools.LocalAccountID(db);
            waybill.sentdate = System.DateTime.Today;
            // The next number is the highest existing one plus one, so 41 gives 42.
            waybill.number = db.purchase_waybill.Max(g => g.number).Coalesce() + 1;

            Global.EFSave(db);

            return waybill;
        }

        #endregion
    }
}
