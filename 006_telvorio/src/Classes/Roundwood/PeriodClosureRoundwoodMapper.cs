/*
 * Builds a per-closure roundwood stock summary, grouped by range system and then by round range,
 * for a period-closure ID. Compose reads the closure's stored range rows and sets the
 * current-period amounts, then adds opening amounts from the previous period's closure. It then
 * totals invoiced sales within the period into the sold amount. Every step fills one shared
 * PeriodClosureRoundwoodStats tree, and AddSales must run last, because it expects every sold
 * range to be in the tree already.
 */
using System;
using System.Linq;
using QuabeRio.AppData;
using System.Collections.Generic;
using System.Data.Entity;
using telvorio.InventoryValue;
using QuabeRio;

namespace telvorio.Classes.Roundwood {
    class PeriodClosureRoundwoodMapper {
        /// <summary>
        /// An ID of 0 skips all database access and returns a stats object whose BySystem list is
        /// empty.
        /// </summary>
        public static PeriodClosureRoundwoodStats Load(EntitiesB db, int periodClosureID) {

            if (periodClosureID == 0)
                return new PeriodClosureRoundwoodStats();
            else
                return Compose( db, periodClosureID);
        }
        /// <summary>
        /// The order matters: current rows first, then previous-period rows, then sales, because
        /// each later step looks up or fills nodes created by the earlier ones.
        /// </summary>
        static PeriodClosureRoundwoodStats Compose(EntitiesB db, int periodClosureID) {
            List<period_closure_roundwood_range> currentRanges = RangesByID(db, periodClosureID);
            PeriodClosureRoundwoodStats stats = CreateFromCurrent(currentRanges);

            Period currentPeriod = Period.ActivePeriod(db, periodClosureID);
            // LastPeriod may be null for the first period, and PreviousPeriodRanges turns that
            // into an empty list.
            List<period_closure_roundwood_range> lastRanges = PreviousPeriodRanges(db, currentPeriod.LastPeriod);
            AddFromLast(stats, lastRanges);
            AddSales(db, currentPeriod, stats);
            return stats;
        }

        /// <summary>
        /// Ordering by sort_nr sets the order in which systems and ranges are first added to the
        /// tree.
        /// </summary>
        private static List<period_closure_roundwood_range> RangesByID(EntitiesB db, int id) => (from m in db.period_closure_roundwood_range.Include(m => m.round_range.round_range_system) where m.period_closure_id == id orderby m.round_range.sort_nr select m).ToList();
        private static List<period_closure_roundwood_range> PreviousPeriodRanges(EntitiesB db, period_closure closure) {
            if (closure != null)
                return (from m in db.period_closure_roundwood_range.Include(m => m.round_range.round_range_system) where m.period_closure_id == closure.id orderby m.round_range.sort_nr select m).ToList();
            else
                return new List<period_closure_roundwood_range>();
        }
        private static PeriodClosureRoundwoodStats CreateFromCurrent(List<period_closure_roundwood_range> current) {
            PeriodClosureRoundwoodStats stats = new PeriodClosureRoundwoodStats();
            foreach (period_closure_roundwood_range item in current) {
                CalculateFromElement(stats, item);
            }
            return stats;
        }


        /// <summary>
        /// Finds or creates the system and range nodes, then overwrites all current-period amounts
        /// on that range, so a second row with the same range ID replaces the first.
        /// </summary>
        private static void CalculateFromElement(PeriodClosureRoundwoodStats stats, period_closure_roundwood_range element) {
            var sys = SystemFromElement(stats, element);
            var rng = RangeFromElement(sys, element);
            // End value is the closure price times the volume, so volume 12.5 at price 30.4 gives
            // 380.
            rng.End = new PeriodClosureRoundwoodAmount { Volume = element.volume, Value = Base.Round2(element.price * element.volume) };
            // Purchase and Found take their values as stored, while Sold, Sawn, Resorted and
            // WroteOff derive their values from the closure price.
            rng.Purchase = new PeriodClosureRoundwoodAmount { Volume = element.purchased_volume.Coalesce(), Value = element.purchased_value.Coalesce() };            
            rng.Found = new PeriodClosureRoundwoodAmount { Volume = element.found_volume.Coalesce(), Value = element.found_value.Coalesce() };            
            rng.Sold = new PeriodClosureRoundwoodAmount { Volume = element.sold_volume.Coalesce(), Value = Base.Round2(element.sold_volume*element.price) };
            rng.Sawn = new PeriodClosureRoundwoodAmount { Volume = element.sawn_volume.Coalesce(), Value = Base.Round2(element.sawn_volume * element.price) };
            rng.Resorted = new PeriodClosureRoundwoodAmount { Volume = element.resorted_volume.Coalesce(), Value = Base.Round2(element.resorted_volume * element.price) };
            rng.WroteOff = new PeriodClosureRoundwoodAmount { Volume = element.wrote_off_volume.Coalesce(), Value = Base.Round2(element.wrote_off_volume*element.price) };
        }
        /// <summary>
        /// Matches on system ID, so each system appears once in BySystem; the name is read only
        /// when the node is first created.
        /// </summary>
        private static PeriodClosureRoundwoodSystem SystemFromElement(PeriodClosureRoundwoodStats stats, period_closure_roundwood_range element) {
            var sys = stats.BySystem.Find(m => m.ID == element.round_range.round_range_system_id);
            if (sys == null) {
                sys = new PeriodClosureRoundwoodSystem { ID = element.round_range.round_range_system_id, Name = element.round_range.round_range_system.name };
                stats.BySystem.Add(sys);
            }
            return sys;
        }
        /// <summary>
        /// Matches on range ID within the system, so each range appears once per system.
        /// </summary>
        private static PeriodClosureRoundwoodRange RangeFromElement(PeriodClosureRoundwoodSystem sys, period_closure_roundwood_range element) {
            var rng = sys.ByRange.Find(m => m.ID == element.round_range_id);
            if (rng == null) {
                rng = new PeriodClosureRoundwoodRange { ID = element.round_range_id, Name = element.round_range.name, SortNumber = element.round_range.sort_nr };
                sys.ByRange.Add(rng);
            }
            return rng;
        }
        static void AddFromLast(PeriodClosureRoundwoodStats stats, List<period_closure_roundwood_range> last) {
            AddFromLastPeriod(stats, last);
            // After this runs, every range has a non-null Initial, including ranges that have no
            // previous-period row.
            FillEmpty(stats);
        }
        static void AddFromLastPeriod(PeriodClosureRoundwoodStats stats, List<period_closure_roundwood_range> last)
        {
            foreach (period_closure_roundwood_range item in last) {

                var sys = SystemFromElement(stats, item);
                var rng = RangeFromElement(sys, item);

                // A null End means this range exists only in the previous closure.
                if (rng.End == null) {
                    // The synthetic element carries only the system and range IDs, so its current
                    // amounts come from the entity's default values. The system and range lookups
                    // above must run first, so that this call finds the existing nodes instead of
                    // reading the name of the round_range_system it lacks.
                    CalculateFromElement(stats, new period_closure_roundwood_range() { round_range = new round_range { round_range_system_id = item.round_range.round_range_system_id }, round_range_id = item.round_range_id });
                }

                // Opening amount is the previous closure's volume at the previous closure's price.
                rng.Initial = new PeriodClosureRoundwoodAmount { Volume = item.volume, Value = Base.Round2(item.volume * item.price) };
            }            
        }
        static void FillEmpty(PeriodClosureRoundwoodStats stats) {
            foreach (PeriodClosureRoundwoodSystem sys in stats.BySystem) {
                foreach (PeriodClosureRoundwoodRange rng in sys.ByRange) {
                    if(rng.Initial == null) {
                        rng.Initial = new PeriodClosureRoundwoodAmount();
                    }
                }
            }
        }
        /// <summary>
        /// Adds invoice-based sold values to ranges that already exist; it never creates nodes.
        /// </summary>
        static void AddSales(EntitiesB db, Period period, PeriodClosureRoundwoodStats stats) {
            // Takes loads on invoices sent in the half-open window from period.Start up to, but
            // not including, period.End.
            var sales = (from m in db.round_range_load_stock.Include(m => m.load_move.invoice_row.invoice) where m.load_move.invoice_row.invoice.sentdate >= period.Start && m.load_move.invoice_row.invoice.sentdate < period.End select m).ToList();
            foreach(round_range_load_stock rng in sales) {
                // SingleOrDefault relies on the one-node-per-ID rule kept by SystemFromElement and
                // RangeFromElement.
                var sys = stats.BySystem.SingleOrDefault(m => m.ID == rng.round_range.round_range_system_id);
                var range = sys?.ByRange.SingleOrDefault(m => m.ID == rng.round_range_id);
                // A sale for a range that is in neither the current nor the previous closure stops
                // the whole load with an exception.
                if (range == null)
                    throw new Exception("Woodpecker: Can't find existing quantity for round range ID:" + rng.round_range_id + " sold on invoice " + rng.load_move.invoice_row.invoice.number);
                // ValueAlt adds up unrounded volume times invoice-row price, so loads of 3.5 and 2
                // at price 40 add 140 and 80, giving 220.
                range.Sold.ValueAlt += (rng.volume * rng.load_move.invoice_row.price);
            }
        }
    }
    class PeriodClosureRoundwoodStats {
        public List<PeriodClosureRoundwoodSystem> BySystem { get; set; }
        public PeriodClosureRoundwoodStats() {
            BySystem = new List<PeriodClosureRoundwoodSystem>();
        }
    }
    class PeriodClosureRoundwoodSystem {
        public int ID { get; set; }
        public string Name { get; set; }
        public List<PeriodClosureRoundwoodRange> ByRange { get; set; }
        public PeriodClosureRoundwoodSystem() {
            ByRange = new List<PeriodClosureRoundwoodRange>();
        }
    }
    /// <summary>
    /// Holds one round range's movements for the period; each property is a volume with its value.
    /// </summary>
    class PeriodClosureRoundwoodRange {
        public int ID { get; set; }
        public string Name { get; set; }
        public int SortNumber { get; set; }
        public PeriodClosureRoundwoodAmount Initial { get; set; }
        public PeriodClosureRoundwoodAmount Found { get; set; }
        public PeriodClosureRoundwoodAmount WroteOff { get; set; }
        public PeriodClosureRoundwoodAmount Purchase { get; set; }
        public PeriodClosureRoundwoodAmount Sold { get; set; }
        public PeriodClosureRoundwoodAmount Sawn { get; set; }
        public PeriodClosureRoundwoodAmount Moved { get; set; }
        public PeriodClosureRoundwoodAmount Resorted { get; set; }
        public PeriodClosureRoundwoodAmount End { get; set; }
    }
    class PeriodClosureRoundwoodAmount {
        public decimal Volume { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// ValueAlt is set in this file only for Sold, where it holds the invoice-price total
        /// alongside the closure-price Value.
        /// </summary>
        public decimal ValueAlt { get; set; }
    }

}
