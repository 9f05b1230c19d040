/*
 * Builds the rows of a roundwood fine-measurement PDF report for the loads of one inbound waybill,
 * one purchase invoice or one outbound waybill. A static factory picks the filter, and the
 * constructor loads the matching load_move records and derives the head data (account, document
 * number, date), which also sets the report language. Depending on an app setting, loads are
 * turned either into paired quality/reject blocks from manual counts or into per-quality-group
 * blocks from scanned logs. Grand totals are summed over all blocks, and each block is then
 * expanded into one row per diameter centimetre.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using telvorio.Classes.Roundwood;

namespace telvorio.Models
{
    public class RoundwoodFinemeasurementData : PdfDataHelper
    {
        /// <summary>
        /// Each factory passes exactly one id, so only one of the three filters in LoadList and
        /// ComposeHeadData applies.
        /// </summary>
        public static RoundwoodFinemeasurementData ByInbound(int id)
        {
            return new RoundwoodFinemeasurementData(inbound_id: id);
        }
        public static RoundwoodFinemeasurementData ByInstrument(int id)
        {
            return new RoundwoodFinemeasurementData(instrument_id: id);
        }
        public static RoundwoodFinemeasurementData ByWaybill(int id)
        {
            return new RoundwoodFinemeasurementData(waybill_id: id);
        }
        protected RoundwoodFinemeasurementData(int? inbound_id = null, int? instrument_id = null, int? waybill_id = null)
        {
            using (var db = new EntitiesB())
            {
                // Manual counting is used whenever the scanner setting is off; this choice decides
                // both which navigation properties LoadList includes and which row composer runs.
                bool manual = !QuabeRio.Global.AppSetting("woody_roundwood_scanners");

                var lm_list = LoadList(db, inbound_id, instrument_id, waybill_id, manual);
                var head_data = ComposeHeadData(lm_list, inbound_id, instrument_id, waybill_id);
                SetLanguage(head_data.account.LanguageAuto());
                number = head_data.instrument_number;

                List<CountBlockMeasurement> row_data;
                if (manual)
                {
                    // Only the waybill factory counts as outbound, and that flag changes block
                    // headers and block merging.
                    row_data = ComposeRowDataManual(db, lm_list, waybill_id.HasValue);
                }
                else
                {
                    row_data = ComposeRowData(db, lm_list, waybill_id.HasValue);
                }
                var totals = ComposeTotals(row_data);
                FillRows(head_data, row_data, totals);
            }
        }
        protected List<load_move> LoadList(EntitiesB db, int? inbound_id, int? instrument_id, int? waybill_id, bool manual)
        {
            // The manual path needs round_diameter, while the scanner path needs the stock range
            // and the individual logs read in ComposeRowData.
            IQueryable<load_move> lm_list = db.load_move.Include(m => m.article);
            if (manual)
                lm_list = lm_list.Include(m => m.round_diameter);
            else
                lm_list = lm_list.Include(m => m.round_range_load_stock) // Scanners
                                .Include(m => m.round_range_log);
            // This order decides row order and also which loads sit next to each other, because
            // the manual path merges only consecutive outbound loads that share species and
            // length.
            lm_list = lm_list.OrderBy(m => m.purchase_waybill.purchase_invoice_id)
                             .ThenBy(m => m.purchase_waybill.sentdate).ThenBy(m => m.purchase_waybill.number).ThenBy(m => m.purchase_waybill.id)
                             .ThenBy(m => m.waybill.invoice_id).ThenBy(m => m.waybill.sentdate) // For round_range stocks measured after the shipping
                             .ThenBy(m => m.article.species_id).ThenBy(m => m.length); // Match the way millsheets are printed

            // The ids are checked in the order inbound, instrument, waybill, and only the first
            // non-null one filters.
            if (inbound_id != null)
                lm_list = lm_list.Where(m => m.purchase_waybill_id == inbound_id);
            else if (instrument_id != null)
                lm_list = lm_list.Where(m => m.purchase_waybill.purchase_invoice_id == instrument_id);
            else if (waybill_id != null)
                lm_list = lm_list.Where(m => m.waybill_id == waybill_id);
            var list = lm_list.ToList();
            // ComposeHeadData reads loads[0], so an empty list must be stopped here.
            if (list.Count == 0) throw new Exception("Woodpecker: Can't print the measure report for empty waybill");
            return list;
        }
        /// <summary>
        /// The head data comes from the first load only: the invoice's account, our number and date
        /// for an instrument, the waybill's account and date with an empty number otherwise.
        /// </summary>
        private HeadData ComposeHeadData(List<load_move> loads, int? inbound_id, int? instrument_id, int? waybill_id)
        {
            var result = new HeadData();
            if (instrument_id != null)
            {
                var invoice = loads[0].purchase_waybill.purchase_invoice;
                result.account = invoice.account;
                result.instrument_number = invoice.number_our.ToString();
                result.sentdate = invoice.sentdate;
            }
            else if (inbound_id != null)
            {
                result.account = loads[0].purchase_waybill.account;
                result.instrument_number = "";
                result.sentdate = loads[0].purchase_waybill.sentdate;
            }
            else
            {
                result.account = loads[0].waybill.account_consignee;
                result.instrument_number = "";
                result.sentdate = loads[0].waybill.sentdate;
            }
            return result;
        }
        /// <summary>
        /// Blocks are always added in pairs, a quality block followed by a reject block, so every
        /// reject block sits at an odd index.
        /// </summary>
        private List<CountBlockMeasurement> ComposeRowDataManual(EntitiesB db, List<load_move> loads, bool is_outbound)
        {
            var result = new List<CountBlockMeasurement>();
            var quality_block = new CountBlockMeasurement();
            result.Add(quality_block);
            var reject_block = new CountBlockMeasurement { is_reject = true };
            result.Add(reject_block);
            int index = 1;
            foreach (var lm in loads)
            {
                SetBlockHeaderFields(quality_block, lm, is_outbound);
                quality_block.quality_group = FineMeasurementBeatle.RangeGroupName("", false);
                SetBlockHeaderFields(reject_block, lm, is_outbound);
                reject_block.quality_group = FineMeasurementBeatle.RangeGroupName("", reject: true);
                // separator stores the index of the reject block of the current pair, and
                // DeductOddments later uses it to find the block for this load.
                lm.separator = result.Count - 1;

                var block = new CountBlockMeasurement();
                QuantityBased.CountLogs(db, block, lm, null);
                // The keys of block.logs are diameters in tenths of a centimetre, because FillRows
                // looks them up as cm * 10.
                int max_cm = block.logs.Keys.Max();
                block.CopyTo(quality_block);
                block.CopyTo(reject_block, true);
                // A positive round_diameter_min overrides the pair's minimum; zero leaves the
                // earlier value, so FillRows starts at the smallest logged diameter.
                int min_cm = lm.round_diameter_min.Coalesce();
                if (min_cm > 0)
                {
                    quality_block.min_diameter = min_cm;
                    reject_block.min_diameter = min_cm;
                }
                quality_block.max_diameter = max_cm;
                reject_block.max_diameter = max_cm;
                // Stops at the last load so that loads[index] is never read past the end.
                if (index == loads.Count) break;
                // Inbound loads always get a new pair. Outbound loads share a pair while species
                // and length match, e.g. spruce 4, spruce 4, pine 4 give two pairs, with both
                // spruce loads having separator 1. Because every load sharing a pair sets the
                // header and diameter bounds again, the last load's values are the ones kept.
                if (!is_outbound || lm.article.species_id != loads[index].article.species_id || lm.length != loads[index].length)
                {
                    quality_block = new CountBlockMeasurement();
                    result.Add(quality_block);
                    reject_block = new CountBlockMeasurement();
                    result.Add(reject_block);
                }
                index++;
            }
            // Deduct oddments
            DeductOddments(db, loads, result);
            return result;
        }
        /// <summary>
        /// Inbound blocks show the article, the load id and the seller's waybill number. Outbound
        /// blocks show the labelled species plus length and our waybill number, with load_id 0, so
        /// merged loads produce the same list id in AddARow.
        /// </summary>
        private void SetBlockHeaderFields(CountBlockMeasurement current_block, load_move lm, bool is_outbound)
        {
            if (!is_outbound)
            {
                current_block.article_name = lm.article.name;
                current_block.load_id = lm.id;
                current_block.waybill_nr = lm.purchase_waybill.number_seller;
            }
            else
            {
                current_block.article_name = QuabeRio.Global.Label(lm.article.species_fixed.name) + " " + lm.length.ToString();
                current_block.load_id = 0;
                current_block.waybill_nr = lm.waybill.number.ToString();
            }
        }
        private void DeductOddments(EntitiesB db, List<load_move> loads, List<CountBlockMeasurement> blocks)
        {
            // Each load is counted again, with false, into the reject block of its own pair.
            foreach (var lm in loads)
            {
                CountBlock block = blocks[lm.separator];
                QuantityBased.CountLogs(db, block, lm, false);
            }
        }
        /// <summary>
        /// Each scanned load gets its own blocks, one per quality group, and these are never merged
        /// across loads.
        /// </summary>
        private List<CountBlockMeasurement> ComposeRowData(EntitiesB db, List<load_move> loads, bool is_outbound)
        {
            var result = new List<CountBlockMeasurement>();
            foreach (var lm in loads)
            {
                // Determine minimum diameter (customer measure hook diameter)
                int min_diameter = 0; // Any diameter if not specified in rule
                int max_diameter = 0;
                // The load's minimum diameter is the smallest positive diameter_min over all rules
                // of all ranges. For example, rule minima {0, 120} and {150} give 120; if no rule
                // has a positive minimum, it stays 0.
                if (lm.round_range_system1 == null) throw new Exception("Woodpecker: Can't print measurement report because no trade range set for load ID:" + lm.id.ToString());
                foreach (var range in lm.round_range_system1.round_range)
                {
                    int d = range.round_range_rule.Select(m => m.diameter_min).Where(m => m > 0).Min().Coalesce();
                    if (d > 0 && (min_diameter == 0 || d < min_diameter)) min_diameter = d;
                }

                var block_by_group = new Dictionary<string, CountBlockMeasurement>();
                // Logs with deleted_at set are skipped, and logs whose trade range maps to the
                // same group name fill the same block.
                foreach (var log in lm.round_range_log.Where(m => m.deleted_at == null))
                {
                    var quality_range = log.round_range_rule_trade?.round_range;
                    if (quality_range == null) throw new Exception("Woodpecker: Can't print measurement report because log ID:" + log.id.ToString() + " has no trade range set");
                    string quality_group = FineMeasurementBeatle.RangeGroupName(quality_range);
                    // is_reject and sort_nr are overwritten by every log, so the block keeps the
                    // range values of the last log in its group.
                    var block = block_by_group.Extract(quality_group, new CountBlockMeasurement());
                    block.min_diameter = min_diameter;
                    block.is_reject = quality_range.reject;
                    block.sort_nr = quality_range.sort_nr;
                    block.AddLog(log);
                    // max_diameter is the largest diameter_narrow over all logs of the load, and
                    // it is shared by every block of that load.
                    if (max_diameter == 0 || max_diameter < log.diameter_narrow) max_diameter = log.diameter_narrow;
                }
                foreach (var group in block_by_group)
                {
                    var quality_group = group.Key;
                    var current_block = group.Value;
                    SetBlockHeaderFields(current_block, lm, is_outbound);
                    current_block.quality_group = quality_group;
                    current_block.max_diameter = max_diameter;
                }
                result.AddRange(block_by_group.Values);
            }
            return result;
        }
        /// <summary>
        /// These grand totals cover every block, including reject pieces, and each row repeats
        /// them.
        /// </summary>
        private Totals ComposeTotals(List<CountBlockMeasurement> blocks)
        {
            var result = new Totals();
            result.Pieces = 0;
            result.Volume = decimal.Zero;
            foreach (var block in blocks)
            {
                result.Pieces += block.pieces_good + block.pieces_reject;
                result.Volume += block.volume_total;
            }
            return result;
        }
        /// <summary>
        /// Each block becomes one row per whole centimetre from min_cm to max_cm, inclusive. Only
        /// log keys that are exact multiples of 10 match a row.
        /// </summary>
        private void FillRows(HeadData headData, List<CountBlockMeasurement> rowData, Totals totals)
        {
            foreach (var block in rowData)
            {
                var cms_list = block.logs.Keys.OrderBy(m => m);
                int min_cm;
                if (block.min_diameter > 0)
                {
                    // With min_diameter 150, min_cm is 15, and a "Ø15-" row sums all logs with
                    // keys below 150. Rows Ø15 and up then start at key 150, so no log is counted
                    // twice.
                    min_cm = (int)QuabeRio.Base.Round((decimal)block.min_diameter / 10);
                    var summary = new CountVolume();
                    foreach (var the_cm in cms_list.Where(m => m < block.min_diameter))
                    {
                        var value = block.logs[the_cm];
                        summary.pieces_good += value.pieces_good;
                        summary.volume_good += value.volume_good;
                        summary.pieces_reject += value.pieces_reject;
                        summary.volume_reject += value.volume_reject;
                    }
                    AddARow(headData, block, totals, summary, min_cm, "-");
                }
                else
                {
                    // Integer division truncates: a smallest key of 87 makes the first row Ø8.
                    min_cm = cms_list.Min() / 10;
                }
                // With max_diameter 324, Round(32.4) gives 32, so the last row looks up key 320.
                int max_cm = (int)QuabeRio.Base.Round((decimal)block.max_diameter / 10);
                for (int cm = min_cm; cm <= max_cm; cm++) // We want to show 0 cm too, even if block.min_diameter==0
                {
                    // Centimetres without logs still get a row, filled with an empty CountVolume.
                    if (!block.logs.TryGetValue(cm * 10, out CountVolume quant))
                        quant = new CountVolume();
                    AddARow(headData, block, totals, quant, cm, "");
                }
            }
        }
        /// <summary>
        /// Appends one report row. Block and head fields repeat on every row, and the diameter
        /// fields and counts come from the given CountVolume.
        /// </summary>
        private void AddARow(HeadData headData, CountBlockMeasurement block, Totals totals, CountVolume quant, int diam_cm, string suffix)
        {
            Rows.Add(new
            {
                document_nr = headData.instrument_number,
                waybill_nr = block.waybill_nr,
                sentdate = headData.sentdate,
                article_name = block.article_name,
                quality_group = block.quality_group,
                quality_group2 = block.quality_group + " (" + Lb("pcs") + " / m³)",
                account_name = headData.account.name_print,
                summary_pieces = totals.Pieces,
                summary_volume = totals.Volume,
                summary_reject = "",
                diameter = "Ø" + diam_cm.ToString() + suffix,
                diameter_number_cm = diam_cm - (string.IsNullOrEmpty(suffix) ? 0 : 1),
                count_total = quant.pieces_total,
                volume_total = quant.volume_total,
                count_good = quant.pieces_good,
                volume_good = quant.volume_good_r3, // R3!
                count_reject = quant.pieces_reject,
                volume_reject = quant.volume_reject_r3, // R3!
                quality_group_list_article_id = block.article_name + "_" + block.load_id.ToString(),
                block.is_reject,
                block.sort_nr
            });
        }

        private class HeadData
        {
            public string instrument_number { get; set; }
            public account account { get; set; }
            public DateTime sentdate { get; set; }
        }
        private class Totals
        {
            public int Pieces { get; set; }
            public decimal Volume { get; set; }
        }
        /// <summary>
        /// min_diameter and max_diameter use the same tenth-of-centimetre unit as the log keys;
        /// FillRows divides them by 10, and a min_diameter of 0 means no summary row.
        /// </summary>
        private class CountBlockMeasurement : CountBlock
        {
            public string article_name { get; set; }
            public string quality_group { get; set; }
            public int load_id { get; set; }
            public string waybill_nr { get; set; }
            public int min_diameter { get; set; }
            public int max_diameter { get; set; }
            public bool is_reject { get; set; }
            public int sort_nr { get; set; }
        }
    }
}
