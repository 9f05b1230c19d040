/*
 * Keeps the measurement data of a roundwood load up to date. Each measured log is checked and
 * placed in a stock range, and also in a trade range when the load has a trade range system. The
 * load's per-range counters, volumes and prices are then rebuilt from its non-deleted logs. Adding
 * a log only records the load in a shared static dirty list; one lazily created, non-repeating
 * timer, started by callers, later reloads those loads in its own EntitiesB, rebuilds their ranges
 * and saves. Finishing a measurement stamps the time, recomputes quantity and cost, saves, and can
 * mark the waybill received or upload a CSV. Other helpers write change descriptions, track the
 * load in measurement for hub clients, and read integration status flags.
 */
using telvorio.Classes.Import;
using telvorio.Enums;
using CsvHelper.Configuration.Attributes;
using Microsoft.AspNet.SignalR;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Timers;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;
namespace telvorio.Classes.Roundwood
{
    /// <summary>
    /// Коллекция код для работы с картоном замера хлищщей
    /// </summary>
    public class FineMeasurementBeatle
    {
        /// <summary>
        /// Per-refresh accumulator for one stock range. It holds the load's stock range row, the
        /// running sum of log volume times trade price, and whether any log in the range had no
        /// trade price.
        /// </summary>
        class StockRangeAndValue
        {
            public round_range_load_stock LoadRange { get; set; }
            /// <summary>
            /// Sum of volume_nominal × trade price over the range's logs; CalculateStockRangeCosts
            /// divides it by the range volume to get an average price.
            /// </summary>
            public decimal? Value { get; set; }
            /// <summary>
            /// Set as soon as one log in the range lacks a trade range or trade price, so the range
            /// gets a null price instead of an average over only part of its logs.
            /// </summary>
            public bool MissingPrices { get; set; }
        }

        /// <summary>
        /// Interval in milliseconds for System.Timers.Timer; 10000 gives a 10-second wait before
        /// dirty loads are refreshed.
        /// </summary>
        static int _refreshDelay = 10000;
        static Timer refreshRangesTimer;
        /// <summary>
        /// Returns the one shared timer and creates it on first use, so RefreshLoadRanges is
        /// subscribed to Elapsed only once.
        /// </summary>
        public static Timer GetRefreshRangesTimer()
        {
            if (refreshRangesTimer != null)
                return refreshRangesTimer;

            refreshRangesTimer = new Timer(_refreshDelay);
            // With AutoReset off, each Start raises Elapsed at most once, so another refresh needs
            // another RestartTimer call.
            refreshRangesTimer.AutoReset = false;
            // With no SynchronizingObject set, Elapsed runs on a thread-pool thread, not on the
            // caller's thread.
            refreshRangesTimer.Elapsed += RefreshLoadRanges;

            return refreshRangesTimer;
        }

        /// <summary>
        /// Starts the shared timer. finish = true sets a 1 ms interval so the refresh runs almost
        /// at once; otherwise it waits the full 10 seconds.
        /// </summary>
        public static void RestartTimer(bool finish = false)
        {
            var refreshRangesTimer = GetRefreshRangesTimer();

            refreshRangesTimer.Interval = finish ? 1 : _refreshDelay;
            refreshRangesTimer.Start();

            SystemLog.Write("AddMeasuredLog: RESTART timer");
        }

        /// <summary>
        /// Pending refresh entries: each pairs a load id with the DateTime.Now.Ticks at which it
        /// was marked, so the same load can appear several times.
        /// </summary>
        static List<IdPairLong> _dirtyLoadsList;
        static List<IdPairLong> DirtyLoadsList
        {
            get
            {
                if (_dirtyLoadsList == null)
                    _dirtyLoadsList = new List<IdPairLong>();

                return _dirtyLoadsList;
            }
        }

        /// <summary>
        /// Overload by id; Single throws when no load_move has that id.
        /// </summary>
        public static void FineMeasurementDone(EntitiesB db, int load_id, DateTime? finished_time = null)
        {
            var load = db.load_move.Single(m => m.id == load_id);

            FineMeasurementDone(db, load, finished_time);
        }

        public static void FineMeasurementDone(EntitiesB db, load_move load, DateTime? finished_time = null)
        {
            var _load = load;

            // The period lock check comes first, so a locked load is not touched at all.
            RequireIsOpen(db, _load);

            // With no explicit finish time, the current local time is used.
            _load.measured_time = finished_time ?? Global.NowLocal;

            // Order matters: measured_time is already set, so SaveLoadQuantity sums the stock
            // ranges instead of zeroing them. The cost is then computed from that quantity, and
            // everything is saved before the waybill actions run.
            SaveLoadQuantity(_load);
            QuantityBased.CalculateRoundLoadCost(_load);
            Global.EFSave(db, true, true);

            // Both settings are read on every call, but they only matter when the load belongs to
            // a purchase waybill.
            var autoSetReceived = Global.AppSetting("woody_evr_set_received_on_measure");
            var autoUploadToEVR = Global.AppSetting("woody_roundwood_upload_csv_on_measure");

            if (_load.purchase_waybill_id != null && (autoSetReceived || autoUploadToEVR))
            {
                // Runs only when this was the last unmeasured load of its waybill. Example: with
                // loads A and B on one waybill, finishing A while B has no measured_time does
                // nothing; finishing B then triggers both actions.
                if (!db.load_move.Any(m =>
                    m.purchase_waybill_id == _load.purchase_waybill_id &&
                    m.id != _load.id &&
                    m.measured_time == null))
                {
                    if (autoSetReceived)
                        ImportEVR.SetReceived(_load.purchase_waybill);


                    if (autoUploadToEVR)
                        FineMeasurementCSV.Upload(db, _load.purchase_waybill_id.Value);
                }
            }
        }

        /// <summary>
        /// Adds a log with manual = false, so the log must already carry its nominal length,
        /// volume, sort number and stock range. Range totals are not recomputed here; the load is
        /// only queued for the timer refresh.
        /// </summary>
        public static void AddLog(EntitiesB db, load_move load, round_range_log log)
        {
            RequireIsOpen(db, load);

            CalculateLog(db, load, log, false);

            MarkLoadAsDirty(load);
        }

        /// <summary>
        /// The Ticks stamp lets RefreshLoadRanges remove only entries made before its own start, so
        /// marks added during a refresh survive it.
        /// </summary>
        public static void MarkLoadAsDirty(load_move load)
        {
            var dirty_load = new IdPairLong(load.id, DateTime.Now.Ticks);

            DirtyLoadsList.Add(dirty_load);

            SystemLog.Write(string.Format("Dirty ON {0} - {1}", dirty_load.id, dirty_load.number));
        }

        /// <summary>
        /// Timer handler that opens its own EntitiesB. It loads every dirty load, rebuilds its
        /// ranges and removes that load's entries stamped before currentTick, then saves all loads
        /// in one SaveChanges.
        /// </summary>
        public static void RefreshLoadRanges(object sender, ElapsedEventArgs args)
        {
            using (var db = new EntitiesB())
            {
                SystemLog.Write("RefreshLoadRanges: START");

                // The snapshot is taken before the list is read. An entry added while the loop
                // runs has a larger stamp, so it stays for the next refresh.
                var currentTick = DateTime.Now.Ticks;

                // Load dirty loads from DB
                var loadIds = DirtyLoadsList.Select(m => m.id).ToList();
                var loads = db.load_move.Where(m => loadIds.Contains(m.id)).ToList();

                foreach (var load in loads)
                {
                    RefreshRanges(db, load);

                    // Only entries older than the snapshot are dropped. Example: entries for load
                    // 7 stamped 100 and 250 with currentTick 200 leave the 250 entry in place.
                    DirtyLoadsList.RemoveAll(m => m.id == load.id && m.number < currentTick);

                    SystemLog.Write(string.Format("Dirty OFF {0} - < {1}", load.id, currentTick));
                }

                // The handler does not restart the timer; entries left in the list wait until a
                // caller calls RestartTimer again.
                db.SaveChanges();


                SystemLog.Write("RefreshLoadRanges: END");
            }
        }

        /// <summary>
        /// DbSet.Find returns a tracked entity when the context already holds one; otherwise it
        /// queries, and it yields null when no row matches.
        /// </summary>
        public static load_move LoadLoad(EntitiesB db, int id)
        {
            return db.load_move.Find(id);
        }

        /// <summary>
        /// Links the log to the load on both sides, fills base data only for manual entry,
        /// validates it, then sets its trade rule. It returns the same log instance it was given.
        /// </summary>
        public static round_range_log CalculateLog(EntitiesB db, load_move load, round_range_log log, bool manual)
        {
            log.load_move = load;
            // The log joins load.round_range_log before the duplicate checks run, so those checks
            // filter on id > 0 to keep an unsaved log from matching itself.
            load.round_range_log.Add(log);

            if (manual)
            {
                CalculateLogBaseData(db, load, log);
            }

            CalculateLogCheck(load, log);
            CalculateLogTradeRange(db, load, log);

            return log;
        }

        /// <summary>
        /// The trade rule stays null when the load has no trade range system or no rule matches.
        /// length_nominal.Value cannot be null here because CalculateLogCheck has already thrown in
        /// that case.
        /// </summary>
        private static round_range_log CalculateLogTradeRange(EntitiesB db, load_move load, round_range_log log)
        {
            var round_range_rule =
                load.round_range_system_id_trade == null ?
                    null : QuantityBased.CalculateRangeRule(
                        db, load.round_range_system_id_trade.Value,
                        log.diameter_narrow, log.length_nominal.Value, log.round_grade_id, log.reject_reason_id);


            log.round_range_rule_trade = round_range_rule;
            log.round_range_rule_id_trade = round_range_rule?.id;

            return log;
        }

        /// <summary>
        /// Checks that the log has a nominal length, and that a new log (id 0) does not repeat the
        /// sort number or scanner id of an already saved log on the same load.
        /// </summary>
        private static void CalculateLogCheck(load_move load, round_range_log log)
        {
            if (log.length_nominal == null)
                throw new Api2Exception($"Can't find nominal length for log ID:{log.id}, scanner:{log.id_from_scanner}", 10);

            if (log.id == 0)
            {
                // Example: if a saved log has sort_nr 5, a new log with sort_nr 5 throws; an
                // unsaved log with the same number does not count.
                var log_exists = load.round_range_log.Any(m => m.sort_nr == log.sort_nr && m.id > 0);

                if (log_exists)
                    throw new Api2Exception(
                        "Woodpecker: Log with order number " + log.sort_nr + " already exists on load ID:" + load.id,
                        9);
            }

            // Scanner ids are compared only when the new log has one, so logs without a scanner id
            // never clash with each other.
            if (log.id == 0 && !string.IsNullOrEmpty(log.id_from_scanner))
            {
                var log_exists = load.round_range_log.Any(m => m.id_from_scanner == log.id_from_scanner && m.id > 0);

                if (log_exists)
                    throw new Api2Exception(
                        "Woodpecker: Log with external ID " + log.id_from_scanner + " already exists on load ID:" +
                        load.id, 11);
            }
        }

        /// <summary>
        /// Fills only the values still missing on a manually entered log: nominal length, volume,
        /// sort number and stock range. A log that already carries them keeps them.
        /// </summary>
        private static round_range_log CalculateLogBaseData(
            EntitiesB db,
            load_move load,
            round_range_log log
        )
        {
            if (log.length_nominal == null)
                log.length_nominal = CalculateNominalLength(db, load.article_id, load.length, log.length_measured);

            // A volume of 0 counts as not yet computed. The volume comes from diameter, nominal
            // length, the species' bole shape and the load's measure method.
            if (log.volume_nominal == 0)
                log.volume_nominal = Shared.LogVolume(
                    log.diameter_narrow,
                    (int)log.length_nominal,
                    load.article.species.bole_shape_id,
                    load.measure_method_id
                );

            // The next sort number is the maximum plus one. The int? cast turns an empty list into
            // null, giving 1. Example: saved numbers 1, 2 and 4 give 5; the new log itself still
            // has 0 and does not raise the maximum.
            if (log.id == 0 && log.sort_nr == 0)
                log.sort_nr = (load.round_range_log.Max(m => (int?)m.sort_nr) ?? 0) + 1;

            // Range is decided by the stock range rule

            if (log.round_range_id_stock == 0)
            {
                var round_range_rule_stock = load.round_range_system_id_stock == null
                    ? null
                    : QuantityBased.CalculateRangeRule(
                        db,
                        (int)load.round_range_system_id_stock,
                        log.diameter_narrow,
                        (int)log.length_nominal,
                        log.round_grade_id,
                        log.reject_reason_id);

                // Throws both when no rule matches and when the load has no stock range system,
                // because a log cannot be saved without a stock range.
                if (round_range_rule_stock == null)
                    throw
                        new Api2Exception("Error: No stock range found for log " + log.id_from_scanner,
                            8);

                log.round_range_rule_stock = round_range_rule_stock;
                log.round_range_rule_id_stock = round_range_rule_stock.id;
                log.round_range_id_stock = round_range_rule_stock.round_range_id;
            }

            return log;
        }

        /// <summary>
        /// Rebuilds the load's range totals from scratch. Existing trade and stock rows are zeroed,
        /// each non-deleted log is added back into them, stock prices are recomputed and load
        /// quantities are summed. Nothing is saved here; callers save afterwards.
        /// </summary>
        public static void RefreshRanges(EntitiesB db, load_move load)
        {
            // RESET RANGES
            Dictionary<int, round_range_load_trade> trade_ranges = TradeRangeCollection(load);
            // Stock ranges are always collected; the trade dictionary is null when the load has no
            // trade range system.
            Dictionary<int, StockRangeAndValue> stock_ranges = StockRangeCollection(load);

            // FILL RANGES
            List<round_range_log> logs = LoadLogs(load);

            // refresh quantity calculations in "ranges" section of round roundwood
            foreach (var log in logs)
            {
                // The trade range is found first so that its price can be added into the value of
                // the matching stock range.
                var range_trade = RefreshRangesTrade(log, trade_ranges);
                var range_stock = RefreshRangesStock(log, stock_ranges, range_trade);
            }

            // CALCULATE PRICES
            if (load.round_range_system_id_trade != null)
                CalculateStockRangeCosts(stock_ranges.Values);

            SaveLoadQuantity(load);
        }

        /// <summary>
        /// Adds one log to its trade range row, creating the row if needed. It returns null when
        /// trade ranges are off or the log has no trade rule.
        /// </summary>
        public static round_range_load_trade RefreshRangesTrade(round_range_log log, Dictionary<int, round_range_load_trade> trade_ranges)
        {
            if (trade_ranges == null)
                return null;

            round_range_load_trade range_trade = LogTradeRange(log, trade_ranges);

            if (range_trade != null)
            {
                range_trade.counter += 1;
                range_trade.volume += log.volume_nominal;
            }

            return range_trade;
        }

        /// <summary>
        /// Every log lands in exactly one stock range, creating that range if needed. The range is
        /// marked as missing prices when there is no trade range or price.
        /// </summary>
        static StockRangeAndValue RefreshRangesStock(round_range_log log, Dictionary<int, StockRangeAndValue> stock_ranges, round_range_load_trade range_trade)
        {
            StockRangeAndValue range_stock = LogStockRange(log, stock_ranges);

            range_stock.LoadRange.counter += 1;
            range_stock.LoadRange.volume += log.volume_nominal;
            // Example: a 0.5 m³ log whose trade range price is 40 adds 20 to the stock range
            // value.
            if (range_trade?.price == null)
                range_stock.MissingPrices = true;
            else
                range_stock.Value += (log.volume_nominal * range_trade.price);

            return range_stock;
        }

        /// <summary>
        /// Logs with deleted_at set are left out of all totals.
        /// </summary>
        static List<round_range_log> LoadLogs(load_move load)
        {
            return load.round_range_log.Where(m => m.deleted_at == null).ToList();
        }

        /// <summary>
        /// Trade rows already on the load are zeroed rather than removed. A range that no longer
        /// receives any log keeps its row with counter 0 and volume 0.
        /// </summary>
        static Dictionary<int, round_range_load_trade> TradeRangeCollection(load_move load)
        {
            Dictionary<int, round_range_load_trade> trade_ranges;

            if (load.round_range_system_id_trade == null)
                return null;
            else
            {
                // ToDictionary throws if two trade rows on the load share a round_range_id.
                trade_ranges = load.round_range_load_trade.ToDictionary(m => m.round_range_id);

                foreach (var range_trade in trade_ranges.Values)
                {
                    range_trade.counter = 0;
                    range_trade.volume = 0;
                }

                return trade_ranges;
            }
        }

        /// <summary>
        /// Uses the round_range_id of the log's trade rule as the key. A missing row is created,
        /// added to the load and put in the dictionary, so later logs in the same range reuse it.
        /// </summary>
        static round_range_load_trade LogTradeRange(round_range_log log, Dictionary<int, round_range_load_trade> trade_ranges)
        {
            if (log.round_range_rule_id_trade != null)
            {
                // Reads the round_range_rule_trade navigation, so it must be loaded whenever
                // round_range_rule_id_trade is set.
                int key = log.round_range_rule_trade.round_range_id;
                round_range_load_trade range_trade;

                if (!trade_ranges.TryGetValue(key, out range_trade))
                {
                    load_move load = log.load_move;
                    range_trade = new round_range_load_trade() { load_move = load, round_range_id = key };

                    load.round_range_load_trade.Add(range_trade);
                    trade_ranges.Add(range_trade.round_range_id, range_trade);
                }

                return range_trade;
            }
            else
                return null;
        }

        /// <summary>
        /// Same reset as the trade ranges, but done for every load. Each row starts with a value of
        /// 0 and MissingPrices false.
        /// </summary>
        static Dictionary<int, StockRangeAndValue> StockRangeCollection(load_move load)
        {
            Dictionary<int, StockRangeAndValue> stock_ranges = load.round_range_load_stock.ToDictionary(m => m.round_range_id,
                m => new StockRangeAndValue { LoadRange = m, Value = 0 });

            foreach (var range_stock in stock_ranges.Values)
            {
                range_stock.LoadRange.counter = 0;
                range_stock.LoadRange.volume = 0;
            }

            return stock_ranges;
        }

        static StockRangeAndValue LogStockRange(round_range_log log, Dictionary<int, StockRangeAndValue> stock_ranges)
        {
            StockRangeAndValue range_stock;

            // Stock ranges are keyed by the log's round_range_id_stock, which CalculateLogBaseData
            // or the caller set earlier.
            if (!stock_ranges.TryGetValue(log.round_range_id_stock, out range_stock))
            {
                var item = new round_range_load_stock();
                var load = log.load_move;

                item.load_move = load;
                item.round_range_id = log.round_range_id_stock;
                load.round_range_load_stock.Add(item);

                range_stock = new StockRangeAndValue() { LoadRange = item };
                stock_ranges.Add(item.round_range_id, range_stock);
            }

            return range_stock;
        }

        /// <summary>
        /// Stock price = summed value ÷ volume, rounded to four places. Example: value 100 over 3
        /// m³ gives 33.3333. The price becomes null when a log lacked a price or the volume is 0,
        /// which also avoids dividing by zero.
        /// </summary>
        static void CalculateStockRangeCosts(ICollection<StockRangeAndValue> stock_ranges)
        {
            foreach (var stock_range in stock_ranges)
            {
                if (!stock_range.MissingPrices && stock_range.LoadRange.volume > 0)
                    stock_range.LoadRange.price = Base.Round4(stock_range.Value / stock_range.LoadRange.volume);
                else
                    stock_range.LoadRange.price = null;
            }
        }

        /// <summary>
        /// Builds a text of log differences between two load versions: [Change] for logs matched by
        /// id, [Add] for new ones and [Remove] for missing ones, plus the price change. A
        /// round_range_changes row is queued only when that text is not empty; it is not saved
        /// here.
        /// </summary>
        public static void LogChanges(EntitiesB db, load_move oldLoad, load_move newLoad, string reason)
        {
            var sb = new StringBuilder();

            foreach (var newLog in newLoad.round_range_log)
            {
                var oldLog = oldLoad.round_range_log.FirstOrDefault(m => m.id == newLog.id);

                if (oldLog != null)
                {
                    var sb2 = new StringBuilder();
                    var valueChanged = false;

                    sb2.AppendLine($"[Change] Log nr [{newLog.sort_nr}](ID:{newLog.id}): ");

                    foreach (System.Reflection.PropertyInfo propertyInfo in oldLog.GetType().GetProperties())
                    {
                        // IsSealed admits strings and value types, since structs are always
                        // sealed. Interface and other inheritable types, such as collection
                        // properties, are skipped; id is skipped because logs are matched on it.
                        if (propertyInfo.PropertyType.IsSealed && propertyInfo.Name.ToLower() != "id")
                        {
                            // Nulls become the text "null", so the ToString comparison below also
                            // catches a change to or from null.
                            object oldValue = propertyInfo.GetValue(oldLog) ?? "null";
                            object newValue = propertyInfo.GetValue(newLog) ?? "null";

                            if (propertyInfo.Name != "measured_time" && propertyInfo.Name != "wr_created"
                                                                     && !newValue.ToString().Equals(oldValue.ToString()))
                            {
                                valueChanged = true;
                                sb2.AppendLine($"| {propertyInfo.Name} changes {oldValue} > {newValue} |");
                            }
                        }
                    }

                    if (valueChanged)
                    {
                        sb.Append(sb2);
                    }
                }
                else
                {
                    sb.AppendLine($"[Add] Log nr [{newLog.sort_nr}](ID:{newLog.id})");
                }
            }

            // Old logs whose id is absent from the new load are reported as removed.
            oldLoad.round_range_log.Where(m => !newLoad.round_range_log.Any(n => n.id == m.id)).ForEach(m =>
              {
                  sb.AppendLine($"[Remove] Log nr [{m.sort_nr}](ID:{m.id})");
              });

            // Sum over decimal? skips null products. Example: prices 10 and 12 with volumes 2 and
            // 3 give 56; when every product is null the sum is null and falls back to 0.
            var oldPrice = oldLoad.round_range_load_trade.Sum(m => m.price * m.volume) ?? 0M;

            var newPrice = newLoad.round_range_load_trade.Sum(m => m.price * m.volume) ?? 0M;

            var priceDiff = newPrice - oldPrice;

            if (priceDiff != 0)
            {
                // A trade range system change is written only when the price also changed. It then
                // supplies a default reason if the caller passed none.
                if (oldLoad.round_range_system_id_trade != newLoad.round_range_system_id_trade)
                {
                    sb.AppendLine(
                        $"Load Move Trade Range changes {oldLoad.round_range_system_id_trade} > {newLoad.round_range_system_id_trade}");
                    if (string.IsNullOrEmpty((reason)))
                    {
                        reason = "Woodpecker: Load Move Trade Range changed.";
                    }
                }

                sb.AppendLine(
                    $"Price: [{Base.Round2(oldPrice)}] > [{Base.Round2(newPrice)}]");
            }

            // Add entry to price differences list if there is any change
            if (sb.Length > 0)
            {
                // Only added to the context; the caller's save stores it.
                db.round_range_changes.Add(new round_range_changes()
                {
                    load_move_id = newLoad.id,
                    price_diff = priceDiff,
                    reason = reason,
                    description = sb.ToString(),
                });
            }

        }

        /// <summary>
        /// Compares a waybill and its loads with the database state. Nothing is logged when
        /// oldWaybill is null or the new waybill has no loads.
        /// </summary>
        public static void LogChanges(EntitiesB db, purchase_waybill oldWaybill, purchase_waybill newWaybill)
        {
            var sb = new StringBuilder();

            string[] skipProperties =
            {
                "wr_created", "wr_modified", "wr_creator", "wr_modifier", "measured_time"
            };

            if (oldWaybill != null && newWaybill.load_move.Count > 0)
            {
                // AsNoTracking reads the stored row and its loads, not pending in-memory edits. So
                // the new waybill must already be saved for its changes to show here.
                newWaybill = db.purchase_waybill.AsNoTracking().Include("load_move")
                    .FirstOrDefault(m => m.id == newWaybill.id);

                var sb5 = new StringBuilder();
                bool valueChanged2 = false;

                foreach (System.Reflection.PropertyInfo propertyInfo in oldWaybill.GetType().GetProperties())
                {
                    if (propertyInfo.PropertyType.IsSealed && propertyInfo.Name.ToLower() != "id")
                    {
                        object oldValue = propertyInfo.GetValue(oldWaybill) ?? "null";
                        object newValue = propertyInfo.GetValue(newWaybill) ?? "null";

                        // Unlike the load version, values are compared with Equals on the boxed
                        // values, not by their ToString text.
                        if (!skipProperties.Contains(propertyInfo.Name) && !newValue.Equals(oldValue))
                        {
                            valueChanged2 = true;
                            sb5.AppendLine($"| {propertyInfo.Name} changes {oldValue} > {newValue} |");
                        }
                    }
                }

                // Loads are matched by id; changed fields of a load are listed with a tab indent
                // under that load's [Change] heading.
                foreach (var newLoad in newWaybill.load_move)
                {
                    var oldLoad = oldWaybill.load_move.FirstOrDefault(m => m.id == newLoad.id);

                    if (oldLoad != null)
                    {
                        var sb2 = new StringBuilder();
                        var valueChanged = false;

                        sb2.AppendLine($"[Change] Load nr [{newLoad.sort_nr}](ID:{newLoad.id}): ");

                        foreach (System.Reflection.PropertyInfo propertyInfo in oldLoad.GetType().GetProperties())
                        {
                            if (propertyInfo.PropertyType.IsSealed && propertyInfo.Name.ToLower() != "id")
                            {
                                object oldValue = propertyInfo.GetValue(oldLoad) ?? "null";
                                object newValue = propertyInfo.GetValue(newLoad) ?? "null";

                                if (!skipProperties.Contains(propertyInfo.Name) && !newValue.Equals(oldValue) && newValue != oldValue)
                                {
                                    valueChanged = true;
                                    sb2.AppendLine($"\t| {propertyInfo.Name} changes {oldValue} > {newValue} |");
                                }
                            }
                        }

                        if (valueChanged)
                        {
                            valueChanged2 = true;
                            sb5.Append(sb2);
                        }
                    }
                    else
                    {
                        valueChanged2 = true;
                        sb5.AppendLine($"[Add] Load nr [{newLoad.sort_nr}](ID:{newLoad.id})");
                    }
                }

                // sb5 gathers the waybill-level and load-level lines and is copied into the result
                // only when something changed.
                if (valueChanged2)
                {
                    sb.Append(sb5);
                }

                oldWaybill.load_move.Where(m => !newWaybill.load_move.Any(n => n.id == m.id)).ForEach(m =>
                  {
                      sb.AppendLine($"[Remove] Load nr [{m.sort_nr}](ID:{m.id})");
                  });

                // A null total_value counts as 0, so a total appearing for the first time is
                // reported as a price change from 0.
                var oldPrice = oldWaybill.total_value ?? 0M;

                var newPrice = newWaybill.total_value ?? 0M;

                var priceDiff = newPrice - oldPrice;

                if (priceDiff != 0)
                {
                    sb.AppendLine(
                        $"Price: [{Base.Round2(oldPrice)}] > [{Base.Round2(newPrice)}]");
                }

                // Add entry to price differences list if there is any change
                if (sb.Length > 0)
                {
                    // The entry is attached to the new waybill's first load, and its reason names
                    // the waybill.
                    db.round_range_changes.Add(new round_range_changes()
                    {
                        load_move_id = newWaybill.load_move.FirstOrDefault().id,
                        price_diff = priceDiff,
                        reason = $"[Change] Inbound Spec nr [{newWaybill.number_full}](ID:{newWaybill.id}): ",
                        description = sb.ToString(),
                    });
                }


            }



        }

        /// <summary>
        /// Works only when the scanner setting is on; otherwise the load's quantity fields are left
        /// as they are.
        /// </summary>
        public static void SaveLoadQuantity(load_move load)
        {
            if (Global.AppSetting("woody_roundwood_scanners"))
            {
                // Do not attempt to sum the measurement for an unreceived load
                if (load.purchase_waybill_id != null && load.measured_time == null)
                {
                    load.quantity = 0;
                    load.round_volume_d1 = 0;
                    load.quantity2 = 0;
                }
                else
                {
                    load.quantity = load.round_range_load_stock.Sum(m => m.volume);

                    load.round_volume_d1 = load.quantity;
                    load.quantity2 = (decimal)load.round_range_load_stock.Sum(m => m.counter);
                }
            }
        }

        /// <summary>
        /// Picks a nominal length. With a positive measured length it uses the article's lengths in
        /// ascending order: with none, it uses the load length or else the measured length; above
        /// the longest, it uses the longest. With no positive measurement, the load length is
        /// required.
        /// </summary>
        public static int CalculateNominalLength(EntitiesB db, int article_id, int? load_length, int? measured_length)
        {
            int length_nominal;

            // A lifted comparison with null is false, so a null measured length takes the
            // load-length branch.
            if (measured_length > 0)
            {
                var lengths = db.article_length.Where(m => m.article_id == article_id).Select(m => m.length)
                    .OrderBy(m => m).ToList();

                // Measured length is bigger than the article max nominal length
                if (lengths.Count == 0)
                    length_nominal =
                        load_length ??
                        measured_length.Value;
                else if (measured_length > lengths.Last())
                    length_nominal = lengths[lengths.Count - 1];
                else
                {
                    var length_usable = (measured_length ?? 0) - Shared.Settings.roundwood_length_buffer.Coalesce();

                    length_nominal =
                        lengths.First(m => m < length_usable);
                }
            }
            else
            {
                // With no positive measurement and no load length, there is nothing to fall back
                // on, so a business exception is raised.
                if (load_length == null)
                    throw new WoodpeckerBusinessException("Woodpecker: Cannot find nominal length");
                length_nominal = (int)load_length;
            }

            return length_nominal;
        }

        /// <summary>
        /// Called at the start of every changing entry point in this class, so a load in a locked
        /// period raises a business exception before any change is made.
        /// </summary>
        public static void RequireIsOpen(EntitiesB db, load_move load)
        {
            if (PeriodLockTools.IsLocked(db, load))
            {
                throw new WoodpeckerBusinessException("Instrument is locked and cannot be changed");
            }
        }

        /// <summary>
        /// Only the date parts are compared. A measurement on the day after sending throws, while
        /// the same day passes.
        /// </summary>
        public static void MeasurementDateIsAllowed(DateTime? measured_time, DateTime? sentdate)
        {
            if (measured_time.DateOnly() > sentdate.DateOnly())
                throw new WoodpeckerBusinessException("Instrument issue date is less than load move measurement date");
        }

        #region Log started measurements

        /// <summary>
        /// Load currently being measured, shared by all requests; it is null when none is
        /// registered.
        /// </summary>
        static IdPair _in_measure_load = null;

        static void InMeasureSet(load_move load)
        {
            if (load == null)
                _in_measure_load = null;
            else
            {
                _in_measure_load = new IdPair
                {
                    id = load.id,
                    name = QuantityBased.LoadHeading(load)
                };
            }
        }

        public static IdPair InMeasureLoad => _in_measure_load;

        /// <summary>
        /// Loads that are null, not purchased, or of another account are ignored, so they never
        /// replace or clear the current load. Clients are notified only when the registered id
        /// changes.
        /// </summary>
        public static void InMeasureRegister(load_move touched_load)
        {
            if (touched_load == null || !touched_load.Purchased || touched_load.AccountIDLocal != Shared.Settings.account_id_our_company) return;

            var touched = touched_load;

            if ((touched == null && _in_measure_load != null) ||
                (touched != null && _in_measure_load == null) ||
                (touched != null && _in_measure_load != null && touched.id != _in_measure_load.id))
            {
                InMeasureSet(touched);
                InMeasureChangedBroadcast();
            }
        }

        /// <summary>
        /// Sends the current value, which may be null, to every hub client.
        /// </summary>
        public static void InMeasureChangedBroadcast()
        {
            Shared.BaseHubAll.BroadCastInMeasureChanged(_in_measure_load);
        }

        #endregion

        /// <summary>
        /// Reads five status values and sends them to clients in one broadcast.
        /// </summary>
        public static void IntegrationStatusCheck(EntitiesB db)
        {
            Shared.BaseHubAll.broadcastImportNotification
            (
                IntegrationIssue(db),
                IntegrationPrihandelContracts(db),
                IntegrationXeroExport(db),
                IntegrationProcessingWorksState(db),
                ArticleMissingSpecIssue(db)
            );
        }

        /// <summary>
        /// Single requires exactly one temporary_query_values row and throws otherwise.
        /// </summary>
        public static bool IntegrationIssue(EntitiesB db)
        {
            return db.temporary_query_values.Single().roundwood_import_issue;
        }

        public static string IntegrationProcessingWorksState(EntitiesB db)
        {
            return db.temporary_query_values.Single().processing_works_state;
        }

        public static bool ArticleMissingSpecIssue(EntitiesB db)
        {
            // A null flag is reported as false.
            return db.temporary_query_values.FirstOrDefault().article_missing_spec_issue ?? false;
        }

        /// <summary>
        /// Overload that opens and disposes its own EntitiesB.
        /// </summary>
        public static bool IntegrationIssue()
        {
            using (var db = new EntitiesB())
                return IntegrationIssue(db);
        }

        public static string IntegrationPrihandelContracts(EntitiesB db)
        {
            return db.temporary_query_values.SingleOrDefault().prihandel_contract_state;
        }

        public static string IntegrationXeroExport(EntitiesB db)
        {
            return db.temporary_query_values.SingleOrDefault().xero_export_issue;
        }

        /// <summary>
        /// Synchronous alternative to the timer path: it checks the lock, rebuilds ranges,
        /// recomputes cost and saves at once.
        /// </summary>
        public static void UpdateLoadLogMeasurement(EntitiesB db, load_move load)
        {
            RequireIsOpen(db, load);
            RefreshRanges(db, load);
            QuantityBased.CalculateRoundLoadCost(load);
            Global.EFSave(db, true, true);
        }

        public static string RangeGroupName(round_range range)
        {
            return RangeGroupName(range.range_group.Coalesce(), range.reject);
        }

        /// <summary>
        /// A null or empty group name is replaced by the "Reject" or "Logs" label, depending on the
        /// reject flag.
        /// </summary>
        public static string RangeGroupName(string set_name, bool reject)
        {
            if (string.IsNullOrEmpty(set_name))
            {
                if (reject)
                    set_name = Global.Label("Reject");
                else
                    set_name = Global.Label("Logs");
            }

            return set_name;
        }
    }
}
