/*
 * Recalculates quantities and prices of waybill loads and their oddments in place, without saving.
 * When recalc_by_logs is set and round_diameter12 has a value, figures come from
 * QuantityBased.CountLogs. The oddment is then priced by the cost of the volume taken off.
 * Otherwise a load with forwarded sources gets the summed forwarded quantities, minus what its
 * oddment load holds. That oddment load is the "forwarding master" and is priced at the same
 * averages.
 */
using System.Linq;
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Roundwood
{
    public class WaybillOddmentsSyncTools
    {
        public static void SyncOddments(EntitiesB db, IEnumerable<load_move> loads, bool recalc_by_logs)
        {
            foreach (var load in loads)
            {
                if (recalc_by_logs && load.round_diameter12.HasValue)
                {
                    var info = QuantityBased.CountLogs(db, load);

                    load.quantity = info.volume_good;
                    load.quantity2 = info.pieces_good;
                    load.quantity_estimate = info.volume_good_orig;
                    load.round_volume_reject = info.volume_reject;
                    load.price = info.avg_price_good;
                    load.price_reject = info.avg_price_reject;

                    if (load.load_oddment != null)
                    {
                        var oddment = load.load_oddment;

                        // For example, original good volume 10 costing 1000 and remaining 6
                        // costing 540 price the oddment at (1000 - 540) / 4 = 115; with no volume
                        // removed the price becomes null.
                        var volume_good = info.volume_good_orig - info.volume_good;
                        if (volume_good > 0m) oddment.price = (info.cost_good_orig - info.cost_good) / volume_good;
                        else oddment.price = null;

                        var volume_reject = info.volume_reject_orig - info.volume_reject;
                        if (volume_reject > 0m) oddment.price_reject = (info.cost_reject_orig - info.cost_reject) / volume_reject;
                        else oddment.price_reject = null;
                    }
                }
                else
                {
                    // The query is deferred, so Any and the foreach each hit the database.
                    var lm_forwarded = db.load_move.Where(m => m.load_id_forward == load.id);

                    if (lm_forwarded.Any())
                    {
                        // With no master, nothing is subtracted.
                        var forwarding_master = db.load_move.SingleOrDefault(m => m.id == load.load_id_oddment);

                        decimal volume_forward_sub = 0m;
                        int forward_pieces_sub = 0;
                        decimal forward_volume_reject_sub = 0m;
                        if (forwarding_master != null)
                        {
                            volume_forward_sub = forwarding_master.quantity;
                            forward_pieces_sub = ((int?)forwarding_master.quantity2).Coalesce();
                            forward_volume_reject_sub = forwarding_master.round_volume_reject.Coalesce();
                        }

                        QuantityBased.LoadVolumeValue sum = new QuantityBased.LoadVolumeValue();
                        foreach (var forward_load in lm_forwarded) sum.Add(forward_load);

                        // For example, forwarded good volume 12 with a master holding 2 gives the
                        // load 10, while quantity_estimate keeps the full 12.
                        load.quantity = sum.volume_good - volume_forward_sub;
                        load.quantity2 = sum.pieces_good - forward_pieces_sub;
                        load.round_volume_reject = sum.volume_reject - forward_volume_reject_sub;
                        load.quantity_estimate = sum.volume_good;

                        // Prices are only set for positive volumes; otherwise the previous price
                        // stays.
                        if (load.quantity > 0m) load.price = sum.CalcPriceGood();
                        if (load.round_volume_reject > 0m) load.price_reject = sum.CalcPriceReject();

                        if (forwarding_master != null)
                        {
                            if (forwarding_master.quantity > 0m) forwarding_master.price = sum.CalcPriceGood();
                            if (forwarding_master.round_volume_reject > 0m) forwarding_master.price_reject = sum.CalcPriceReject();
                        }
                    }
                }
            }
        }
    }
}
