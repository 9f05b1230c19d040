/*
 * Keeps a per-diameter tally of pieces, volume and cost, split into good and reject, in one
 * dictionary keyed by diameter. The summary properties sum every entry again on each read. AddLogs
 * posts a priced bunch into the tally or takes one out of it. AddLog counts single range logs by
 * their narrow diameter. Copy and CopyTo carry over only pieces and volume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;

namespace telvorio.Classes
{
    public class CountBlock
    {
        public Dictionary<int, CountVolume> logs { get; set; }
        /// <summary>
        /// Block-wide unit prices that AddLogs uses for a removal when the bunch's load_move has no
        /// round_diameter12.
        /// </summary>
        public decimal? avg_price_good { get; set; }
        public decimal? avg_price_reject { get; set; }

        public CountBlock()
        {
            logs = new Dictionary<int, CountVolume>();
        }

        public int pieces_good => logs.Sum(m => m.Value.pieces_good);
        public int pieces_reject => logs.Sum(m => m.Value.pieces_reject);
        public decimal volume_good => logs.Sum(m => m.Value.volume_good);
        public decimal volume_good_orig => logs.Sum(m => m.Value.volume_good_orig);
        public decimal volume_reject => logs.Sum(m => m.Value.volume_reject);
        public decimal volume_reject_orig => logs.Sum(m => m.Value.volume_reject_orig);
        public decimal cost_good => logs.Sum(m => m.Value.cost_good);
        public decimal cost_good_orig => logs.Sum(m => m.Value.cost_good_orig);
        public decimal cost_reject => logs.Sum(m => m.Value.cost_reject);
        public decimal cost_reject_orig => logs.Sum(m => m.Value.cost_reject_orig);
        /// <summary>
        /// Unlike the other totals, this adds the _r3 fields of each entry, while volume_total_orig
        /// adds the raw original volumes.
        /// </summary>
        public decimal volume_total => logs.Sum(m => m.Value.volume_good_r3 + m.Value.volume_reject_r3);
        public decimal volume_total_orig => logs.Sum(m => m.Value.volume_good_orig + m.Value.volume_reject_orig);

        /// <summary>
        /// A positive call adds the bunch and a negative one subtracts it. Either way the cost is
        /// bunch.volume times a unit price chosen below. If no price can be found, the call throws
        /// before any entry is changed.
        /// </summary>
        public void AddLogs(round_diameter bunch, bool positive, bool is_oddment)
        {
            logs.TryGetValue(bunch.diameter, out CountVolume log);

            //Check prices
            decimal? unit_price;
            if (positive)
            {
                unit_price = QuantityBased.DiamPrice(bunch.diameter, bunch.load_move, is_oddment);
            }
            else
            {
                // A removal of zero pieces returns at once, before any price lookup that could
                // throw.
                if (bunch.counter == 0) {
                    return;
                }

                if (bunch.load_move.round_diameter12 == null)
                {
                    unit_price = bunch.reject_id == null ? avg_price_good : avg_price_reject;
                } else {
                    // With no entry for this diameter, or no pieces of the bunch's class, there is
                    // no average to take. The division is guarded by the piece count, not by the
                    // volume.
                    if (log == null || (bunch.reject_id == null && log.pieces_good == 0) || (bunch.reject_id != null && log.pieces_reject == 0)) {
                        unit_price = null;
                    } else {
                        // Weighted average of what was posted in. For example, an original cost of
                        // 500 over an original volume of 2 gives 250 per unit.
                        unit_price = bunch.reject_id == null
                        ? log.cost_good_orig / log.volume_good_orig
                        : log.cost_reject_orig / log.volume_reject_orig;
                    }
                }
            }

            if (unit_price == null) throw new Exception("Woodpecker: Can't get weighted average cost for load (" + bunch.load_move.id + ") because no original price set OR oddment contains diameter " + bunch.diameter + "mm (" + (bunch.reject_id != null ? "" : "NOT ") + "reject) that originals don't.");

            var cost_ = Coalesce(bunch.volume * unit_price);

            if (log == null) log = new CountVolume();
            var increment = positive ? 1 : -1;
            if (bunch.reject_id == null)
            {
                log.pieces_good += increment * bunch.counter;
                log.volume_good += increment * bunch.volume;
                log.cost_good += increment * cost_;

                // Only additions raise the _orig fields. Removals therefore keep being priced at
                // the average of everything that came in.
                if (positive)
                {
                    log.volume_good_orig += bunch.volume;
                    log.cost_good_orig += cost_;
                }
            }
            else
            {
                log.pieces_reject += increment * bunch.counter;
                log.volume_reject += increment * bunch.volume;
                log.cost_reject += increment * cost_;

                if (positive)
                {
                    log.volume_reject_orig += bunch.volume;
                    log.cost_reject_orig += cost_;
                }
            }
            // The write-back is needed because a missing diameter gets a fresh CountVolume that is
            // not yet in the dictionary.
            logs[bunch.diameter] = log;
        }

        public void AddLog(round_range_log log)
        {

            // The narrow diameter is divided by ten, passed through Base.Round and multiplied by
            // ten again, so nearby diameters share one key.
            var narrow_diam = (int)(Base.Round(log.diameter_narrow / 10m) * 10m);
            var current = logs.Extract(narrow_diam, new CountVolume());
            // Each range log counts as one piece at its nominal volume. No cost or _orig field is
            // touched.
            if (log.reject_reason_id == null)
            {
                current.volume_good += log.volume_nominal;
                current.pieces_good++;
            }
            else
            {
                current.volume_reject += log.volume_nominal;
                current.pieces_reject++;
            }
        }

        public CountBlock Copy(bool? good_vs_reject = null)
        {
            var nblock = new CountBlock();
            CopyTo(nblock, good_vs_reject);
            return nblock;
        }

        /// <summary>
        /// A value of true copies good figures only, false copies reject figures only, and null
        /// copies both. Every key is still created. Costs, _orig fields and the average prices are
        /// not copied, and entries in new_block with the same key are replaced.
        /// </summary>
        public void CopyTo(CountBlock new_block, bool? good_vs_reject = null)
        {
            foreach (var log in logs)
            {
                var old_vol = log.Value;
                var new_vol = new CountVolume();
                new_block.logs[log.Key] = new_vol;
                if (good_vs_reject == true || good_vs_reject == null)
                {
                    new_vol.pieces_good = old_vol.pieces_good;
                    new_vol.volume_good = old_vol.volume_good;
                }

                if (good_vs_reject == false || good_vs_reject == null)
                {
                    new_vol.pieces_reject = old_vol.pieces_reject;
                    new_vol.volume_reject = old_vol.volume_reject;
                }
            }
        }
    }
}
