/*
 * Values inventory at period closing, mainly roundwood stock kept per round range. Period works
 * out the date window of an accounting period from period_closure rows. RoundwoodValue works on
 * one shared dictionary of NewPCA entries keyed by article id, each holding RoundwoodRanges keyed
 * by round range id. The expected order is AddLastRangeValues to seed ranges from the previous
 * closure, then AddCurrentValues to apply the period's load lines, then
 * CalculateNewValuesWithPurchases to set end prices. After that, WriteRangePrice,
 * WriteClosurePrices and CacheRangeValues push those prices back to loads, closure rows and round
 * ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using telvorio.Enums;

namespace telvorio.InventoryValue
{
    /// <summary>
    /// Works that consume packs and make packs
    /// </summary>
    public class CalcResult
    {
        public List<Pack> Packs { get; set; }
        public Dictionary<int, Work> Works { get; set; }
        public CalcResult()
        {
        }
    }

    /// <summary>
    /// A processing work that links the packs it consumed (PacksUsed) to the packs it produced
    /// (PacksMade); the constructor starts both lists empty so callers can add to them without null
    /// checks.
    /// </summary>
    public class Work
    {
        public int ID { get; set; }
        public decimal VolumeUsed { get; set; }
        public decimal VolumeMade { get; set; }
        public decimal VolumeMaterial { get; set; }
        public List<Pack> PacksUsed { get; set; }
        public List<Pack> PacksMade { get; set; }
        public decimal FixedValue { get; set; }
        public decimal FixedVolume { get; set; }
        public decimal FixedPreviousTreatment { get; set; }

        public decimal CurrentValueWood { get; set; }
        public decimal CurrentValueTreatment { get; set; }
        /// <summary>
        /// Computed on each read and never stored, so it always reflects the current wood and
        /// treatment values.
        /// </summary>
        public decimal CurrentValueTotal
        {
            get
            {
                return CurrentValueWood + CurrentValueTreatment;
            }
        }
        public decimal MetersUsed { get; set; }

        public article Article { get; set; }

        public Work()
        {
            PacksUsed = new List<Pack>();
            PacksMade = new List<Pack>();
        }
    }

    /// <summary>
    /// A pack of goods priced as wood plus treatment, where treatment is split into its own share
    /// and the share inherited from earlier work; MadeBy and UsedBy link it to the producing and
    /// consuming Work.
    /// </summary>
    public class Pack
    {
        public int ID { get; set; }
        public decimal Volume { get; set; }
        public decimal PriceWood { get; set; }
        public decimal PriceWoodLast { get; set; }
        public decimal PriceTreatmentOwn { get; set; }
        public decimal PriceTreatmentFull
        {
            get
            {
                return PriceTreatmentOwn + PriceTreatmentPrevious;
            }
        }
        public decimal PriceTreatmentPrevious { get; set; }
        /// <summary>
        /// The Last fields hold the prices from the previous pass, so Changed can compare against
        /// them.
        /// </summary>
        public decimal PriceTreatmentPreviousLast { get; set; }

        public Work MadeBy { get; set; }
        public Work UsedBy { get; set; }

        public bool Fixed { get; set; }
        public bool Making { get; set; }
        public bool Using { get; set; }
        public bool Reject { get; set; }
        public bool Material { get; set; }

        public product Original { get; set; }

        /// <summary>
        /// True only for a pack that is not Fixed and whose wood price or inherited treatment price
        /// moved by at least 0.00005 since the Last values; for example, PriceWood 10.00004 against
        /// PriceWoodLast 10 is not a change, and PriceTreatmentOwn is never compared.
        /// </summary>
        public bool Changed
        {
            get
            {
                return
                    !Fixed &&
                    (Math.Abs(PriceWood - PriceWoodLast) >= 0.00005M ||
                    Math.Abs(PriceTreatmentPrevious - PriceTreatmentPreviousLast) >= 0.00005M);
            }
        }
    }

    /// <summary>
    /// Working values for one article during a closure, wrapping its period_closure_article; id
    /// reads PCA.article_id, so PCA must be set before id is used.
    /// </summary>
    public class NewPCA : IhaveId
    {
        public period_closure_article PCA { get; set; }
        public decimal LastPrice { get; set; }
        public decimal LastQuantity { get; set; }
        public decimal AddedValue { get; set; }
        public decimal AddedQuantity { get; set; }
        public decimal AfterPurchasesQuantity { get; set; }
        public decimal AfterPurchasesVolume { get; set; }
        public decimal AfterPurchasesValue { get; set; }

        public decimal? m3Price { get; set; }
        public bool IsTimber { get; set; }
        public virtual int id
        {
            get
            {
                return PCA.article_id;
            }
        }

        /// <summary>
        /// Keyed by round range id; the constructor starts it empty, and AddLastRangeValues
        /// replaces it as a whole.
        /// </summary>
        public Dictionary<int, RoundwoodPCA> RoundwoodRanges { get; set; }

        public NewPCA()
        {
            RoundwoodRanges = new Dictionary<int, RoundwoodPCA>();
        }
    }

    /// <summary>
    /// Per-range values; id is overridden to return RangeID, so a range needs no PCA, and
    /// DatabaseID carries the period_closure_roundwood_range row id that WriteClosurePrices
    /// updates.
    /// </summary>
    public class RoundwoodPCA : NewPCA
    {
        public int RangeID { get; set; }
        public string RangeName { get; set; }
        public int SystemID { get; set; }
        public override int id
        {
            get
            {
                return RangeID;
            }
        }
        public int DatabaseID { get; set; }

        public decimal PurchasedVolume { get; set; }
        public decimal PurchasedValue { get; set; }
        public decimal FoundVolume { get; set; }
        public decimal FoundValue { get; set; }
        public decimal SoldVolume { get; set; }
        public decimal WroteOffVolume { get; set; }
        public decimal SawnVolume { get; set; }
        public decimal ResortedVolume { get; set; }
        /// <summary>
        /// Starts at the volume stored by the previous closure, and CountRoundwoodStats then moves
        /// it by every load line.
        /// </summary>
        public decimal EndVolume { get; set; }
        public decimal EndPrice { get; set; }
    }

    public class Period
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public period_closure CurrentPeriod { get; set; }
        public period_closure LastPeriod { get; set; }
        /// <summary>
        /// Zero when there is no earlier closure.
        /// </summary>
        public int LastID { get { return LastPeriod == null ? 0 : LastPeriod.id; } }

        /// <summary>
        /// With period_id 0, takes the earliest-ending closure that has no ClosedDate; if every
        /// closure is closed, it takes the latest one and leaves CurrentPeriod null, so End becomes
        /// the open-ended maximum. With an id, Single throws unless exactly one closure matches.
        /// </summary>
        public static Period ActivePeriod(EntitiesB db, int period_id = 0)
        {
            var dates = new Period();
            if (period_id == 0)
            {
                // ToList loads every closure with its actions into memory, so the ClosedDate
                // filter and ordering run there rather than in the query.
                var period = db.period_closure.Include("period_closure_action").ToList().Where(m => m.ClosedDate == null).OrderBy(m => m.end_date).FirstOrDefault();
                if (period == null)
                {
                    period = db.period_closure.Include("period_closure_action").OrderByDescending(m => m.end_date).FirstOrDefault();
                }
                if (period != null)
                {
                    if (period.ClosedDate == null)
                    {
                        dates.CurrentPeriod = period;
                    }
                    else
                    {
                        dates.Start = period.end_date;
                    }
                }
            }
            else
            {
                dates.CurrentPeriod = db.period_closure.Include("period_closure_action").Single(m => m.id == period_id);
            }
            if (dates.CurrentPeriod != null)
            {
                dates.End = dates.CurrentPeriod.end_date;
            }
            else
            {
                // The SqlDateTime limits are used as bounds so they remain valid for SQL Server
                // datetime columns.
                dates.End = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;
            }


            // Start is always recomputed here from the latest closure ending strictly before End,
            // or falls back to the SQL minimum when no such closure exists, so the window runs
            // from the previous closing to this one.
            dates.LastPeriod = db.period_closure.Include("period_closure_action").Where(m => m.end_date < dates.End).OrderByDescending(m => m.end_date).FirstOrDefault();
            if (dates.LastPeriod == null)
            {
                dates.Start = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            }
            else
                dates.Start = dates.LastPeriod.end_date;

            return dates;
        }

        public static DateTime TimeBegins
        {
            get
            {
                return System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            }
        }

        public static DateTime TimeEnds
        {
            get
            {
                return System.Data.SqlTypes.SqlDateTime.MaxValue.Value;
            }
        }

        /// <summary>
        /// A window covering all time, with no current or last period.
        /// </summary>
        public static Period OpenPeriod
        {
            get
            {
                return new Period { Start = TimeBegins, End = TimeEnds };
            }
        }

        /// <summary>
        /// Returns the window from End to the open-ended maximum, with no CurrentPeriod; returns
        /// null when this window is already open-ended.
        /// </summary>
        public Period GetFuture(period_closure lastPeriod = null)
        {
            if (End == TimeEnds)
            {
                return null;
            }
            else
            {
                return new Period { Start = End, End = TimeEnds, LastPeriod = lastPeriod };
            }
        }

        /// <summary>
        /// Moves to the next closure that ends after the current one; when there is none, returns
        /// the open-ended future window and records the current closure as its LastPeriod.
        /// </summary>
        public Period Next(EntitiesB db)
        {
            if (CurrentPeriod == null)
            {
                return GetFuture();
            }
            else
            {
                int? period_id = db.period_closure.Include("period_closure_action").Where(m => m.end_date > CurrentPeriod.end_date).OrderBy(m => m.end_date).FirstOrDefault()?.id;
                if (period_id.HasValue)
                {
                    return ActivePeriod(db, period_id.Value);
                }
                else
                {
                    return GetFuture(CurrentPeriod);
                }
            }
        }
    }




    public class RoundwoodValue
    {
        /// <summary>
        /// Replaces each article's RoundwoodRanges with the ranges stored on the last closure,
        /// taking the stored price and volume as LastPrice, LastQuantity and the starting
        /// EndVolume. Because it replaces the dictionary, it must run before AddCurrentValues;
        /// ToDictionary throws if one range appears twice.
        /// </summary>
        public static void AddLastRangeValues(EntitiesB db, Dictionary<int, NewPCA> article_values, int last_period_id)
        {
            foreach (var kvp in article_values)
            {
                kvp.Value.RoundwoodRanges = db.period_closure_roundwood_range.Where(m => m.period_closure_id == last_period_id && m.round_range.round_range_system.article_id == kvp.Key).
                    ToDictionary(m => m.round_range_id, m => new RoundwoodPCA
                    {
                        LastPrice = m.price,
                        LastQuantity = m.volume,
                        EndVolume = m.volume,
                        RangeID = m.round_range_id,
                        RangeName = m.round_range.round_range_system.name + ": " + m.round_range.name
                    });
            }
        }

        /// <summary>
        /// Every load's article main_id must already be a key in new_dict, or the indexer throws;
        /// the range comes from Extract, which is passed a new RoundwoodPCA for that range id.
        /// </summary>
        public static void AddCurrentValues(Dictionary<int, NewPCA> new_dict, List<load_move> loads)
        {
            foreach (var l in loads)
            {
                var article = new_dict[l.article.main_id];
                foreach (var rl in l.round_range_load_stock)
                {
                    var range = article.RoundwoodRanges.Extract(rl.round_range_id, new RoundwoodPCA { RangeID = rl.round_range_id });
                    // Auto-costed loads get their price from EndPrice in WriteRangePrice, so only
                    // manually costed lines add to the purchase base.
                    if (!l.AutoCalculatedCost)
                    {
                        range.AddedQuantity += rl.volume;
                        range.AddedValue += rl.volume * rl.price.Coalesce();
                    }
                    // Volume statistics are counted for every line, including auto-costed ones.
                    CountRoundwoodStats(range, rl);
                }
            }
        }

        /// <summary>
        /// Sets each range's end price as a weighted average. For example, last 10 m3 at 50 plus
        /// added 5 m3 worth 300 gives 15 m3 worth 800, so EndPrice is about 53.33. When the
        /// quantity after purchases is zero or less, EndPrice is left unchanged. At the first range
        /// with negative EndVolume, it either returns a warning and stops processing the remaining
        /// ranges, or throws. It returns an empty string when no range is negative.
        /// </summary>
        public static string CalculateNewValuesWithPurchases(Dictionary<int, NewPCA> new_dict, bool ignoreNegativeArticles)
        {

            foreach (var article in new_dict.Values)
            {
                foreach (var range in article.RoundwoodRanges.Values)
                {
                    range.AfterPurchasesQuantity = range.LastQuantity + range.AddedQuantity;
                    if (range.AfterPurchasesQuantity > 0)
                    {
                        // The opening value is based on LastQuantity rather than EndVolume, so
                        // sales and consumption change the volume but not the price.
                        range.AfterPurchasesValue = range.LastQuantity * range.LastPrice + range.AddedValue;
                        range.EndPrice = range.AfterPurchasesValue / range.AfterPurchasesQuantity;
                    }

                    if (range.EndVolume < 0.0M)
                    {
                        if (ignoreNegativeArticles)
                        {
                            return Global.Label("Warning: Roundwood range \"{0}\" has negative volume").Format(range.RangeName);
                        }
                        else
                            throw new Classes.WoodpeckerBusinessException(Global.Label("Roundwood range \"{0}\" has negative volume.").Format(range.RangeName));
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Does nothing when there is no current closure. It uses its own context and, for each
        /// article, pairs the existing closure rows with the computed ranges through TwinLoop. It
        /// updates paired rows, inserts a row when citem is null, removes the row when nitem is
        /// null, and saves once per article.
        /// </summary>
        public static void WriteClosurePrices(Period period, Dictionary<int, NewPCA> new_dict)
        {
            if (period.CurrentPeriod == null)
                return;

            using (var db = new EntitiesB())
            {
                foreach (var pca in new_dict.Values)
                {
                    var destEntries = db.period_closure_roundwood_range.Where(m => m.period_closure_id == period.CurrentPeriod.id && m.round_range.round_range_system.article_id == pca.PCA.article_id).
                        Select(m => new RoundwoodPCA { RangeID = m.round_range_id, DatabaseID = m.id }).ToList();
                    var sourceEntries = pca.RoundwoodRanges.Values.ToList();

                    Global.TwinLoop(destEntries, sourceEntries, (citem, nitem) =>
                    {
                        period_closure_roundwood_range row;
                        if (citem == null)
                        {
                            row = new period_closure_roundwood_range { period_closure_id = period.CurrentPeriod.id, round_range_id = nitem.RangeID };
                        }
                        else
                            row = db.period_closure_roundwood_range.Single(m => m.id == citem.DatabaseID);

                        if (nitem == null)
                        {
                            var row2 = db.period_closure_roundwood_range.Single(m => m.id == citem.DatabaseID);
                            db.period_closure_roundwood_range.Remove(row2);
                        }
                        else
                        {
                            row.volume = nitem.EndVolume;
                            row.purchased_volume = nitem.PurchasedVolume;
                            row.purchased_value = nitem.PurchasedValue;
                            row.found_volume = nitem.FoundVolume;
                            row.found_value = nitem.FoundValue;
                            row.sold_volume = nitem.SoldVolume;
                            row.sawn_volume = nitem.SawnVolume;
                            row.resorted_volume = nitem.ResortedVolume;
                            row.wrote_off_volume = nitem.WroteOffVolume;
                            // The price is rewritten only when it differs by more than 0.0000005,
                            // and it is rounded to six decimals through Round6.
                            if (Math.Abs(row.price - nitem.EndPrice) > 0.0000005M)
                                row.price = ((decimal?)nitem.EndPrice).Round6();
                            // An id of 0 marks a row created just above, which has not been added
                            // to the context yet.
                            if (row.id == 0)
                                db.period_closure_roundwood_range.Add(row);
                        }
                    });

                    db.EFSave();
                }
            }
        }

        /// <summary>
        /// For auto-costed loads only, copies each range's EndPrice into lines with positive volume
        /// and then recalculates the load cost. Lines with zero volume, or whose range is not in
        /// the dictionary, keep their earlier price. Nothing is saved here.
        /// </summary>
        public static void WriteRangePrice(Dictionary<int, NewPCA> new_dict, List<load_move> loads)
        {
            foreach (var l in loads)
            {
                if (l.AutoCalculatedCost)
                {

                    var article = new_dict[l.article.main_id];
                    foreach (var rl in l.round_range_load_stock)
                    {
                        if (rl.volume > 0)
                        {
                            if (article.RoundwoodRanges.TryGetValue(rl.round_range_id, out RoundwoodPCA range))
                            {
                                rl.price = range.EndPrice;
                            }
                        }
                    }

                    QuantityBased.CalculateRoundLoadCost(l);
                }
            }
        }

        /// <summary>
        /// Loads every round_range and stores each computed EndPrice in price_c; the dicRange
        /// indexer throws if a range id is missing, and the changes are not saved here.
        /// </summary>
        public static void CacheRangeValues(EntitiesB db, Dictionary<int, NewPCA> new_dict)
        {
            var dicRange = db.round_range.ToDictionary(m => m.id, m => m);
            foreach (var article in new_dict.Values)
            {
                foreach (var range in article.RoundwoodRanges.Values)
                {
                    var drng = dicRange[range.RangeID];
                    drng.price_c = range.EndPrice;
                }
            }
        }

        /// <summary>
        /// Adds the line volume to EndVolume for loads going to stock and subtracts it otherwise.
        /// It then books the volume into a bucket chosen by the load's origin. For example, a 3 m3
        /// purchase into stock at price 40 raises EndVolume, PurchasedVolume and PurchasedValue by
        /// 3, 3 and 120.
        /// </summary>
        public static void CountRoundwoodStats(RoundwoodPCA rpca, round_range_load_stock r)
        {
            var l = r.load_move;
            if (l.ToStock)
                rpca.EndVolume += r.volume;
            else
                rpca.EndVolume -= r.volume;

            switch (QuantityBased.LoadMoveOrigin(l))
            {
                case GoodsRecordOrigin.purchase:
                    rpca.PurchasedVolume += r.volume;
                    // The product is nullable when the price is missing, and Coalesce is applied
                    // to it before adding.
                    rpca.PurchasedValue += (r.volume*r.price).Coalesce();
                    break;
                case GoodsRecordOrigin.sales:
                    rpca.SoldVolume += r.volume;
                    break;
                case GoodsRecordOrigin.work:
                    var work = l.WorkMade.processing_bench;
                    // Output from a sorting bench is counted as resorted; output from any other
                    // bench is counted as found stock with its value.
                    if (work.function_sorting)
                    {
                        rpca.ResortedVolume += r.volume;
                    }
                    else
                    {
                        rpca.FoundVolume += r.volume;
                        rpca.FoundValue += (r.volume * r.price).Coalesce();
                    }
                    break;
                case GoodsRecordOrigin.consume:
                    // Uses the consuming work, or the work of the processing step when WorkUsed is
                    // null.
                    var workm = l.WorkUsed ?? l.processing_step.processing_work;
                    if (workm.processing_bench.saw_form)
                        rpca.SawnVolume += r.volume;
                    else if (workm.processing_bench.function_sorting)
                        rpca.ResortedVolume -= r.volume;
                    else
                        rpca.WroteOffVolume += r.volume;
                    break;
            }
        }
    }
}
