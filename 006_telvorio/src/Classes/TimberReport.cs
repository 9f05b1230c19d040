/*
 * Holds a timber stock movement report for a period, with one packs, volume and value total per
 * movement line. CalculateCheck sums inflows minus outflows, including the final stock, so a
 * balanced report gives a zero Check. Raw query rows are turned into items by
 * TimberReportItem.Clean.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio;

namespace telvorio.Classes
{
    public class TimberReport
    {
        public string PeriodText { get; set; }

        public TimberReportItem Initial { get; set; }

        public TimberReportItem SawnOwn { get; set; }

        public TimberReportItem SawnService { get; set; }

        public TimberReportItem Purchase { get; set; }

        public TimberReportItem DriedOwn { get; set; }

        public TimberReportItem DriedSerice { get; set; }

        public TimberReportItem Used { get; set; }

        public TimberReportItem SortedMade { get; set; }

        public TimberReportItem SortedUsed { get; set; }

        public TimberReportItem Sold { get; set; }

        public TimberReportItem CorrectionsPlus { get; set; }

        public TimberReportItem CorrectionsMinus { get; set; }

        public TimberReportItem CorrectionsValue { get; set; }

        public TimberReportItem Final { get; set; }

        public TimberReportItem Check { get; private set; }

        /// <summary>
        /// Every line property must be set first, since the sums read each item. Example: Initial
        /// 10 packs, Purchase 5, Sold 3, Final 12 and all others 0 give Check.Packs 10+5-3-12 = 0.
        /// Drying lines are added to Value only, not to packs or volume.
        /// </summary>
        public void CalculateCheck()
        {
            var item = new TimberReportItem();
            var added = AddedItems;
            var deducted = DeductedItems;
            item.Packs = added.Sum(m => m.Packs) - deducted.Sum(m => m.Packs);
            item.Volume = added.Sum(m => m.Volume) - deducted.Sum(m => m.Volume);
            item.Value = added.Sum(m => m.Value) - deducted.Sum(m => m.Value) + DriedOwn.Value + DriedSerice.Value;
            Check = item;
        }

        /// <summary>
        /// Inflow lines; CorrectionsValue counts here for packs and volume as well as value.
        /// </summary>
        private List<TimberReportItem> AddedItems => new List<TimberReportItem> { Initial, Purchase, SawnOwn, SawnService, SortedMade, CorrectionsPlus, CorrectionsValue };

        private List<TimberReportItem> DeductedItems =>  new List<TimberReportItem> { SortedUsed, Used, Sold, Final, CorrectionsMinus };
    }

    public class TimberReportItem
    {
        public int Packs { get; set; }

        public decimal Volume { get; set; }

        public decimal Value { get; set; }

        public decimal SalesValue { get; set; }

        /// <summary>
        /// A null raw row gives an all-zero item; fullPrice picks FullValue over BaseValue, and
        /// each nullable is passed through Coalesce.
        /// </summary>
        public static TimberReportItem Clean(TimberReportItemRaw raw, bool fullPrice)
        {
            if (raw == null) return new TimberReportItem { Packs = 0, Volume = 0, Value = 0, SalesValue = 0 };
            else return new TimberReportItem
            {
                Packs = raw.Packs.Coalesce(),
                Volume = raw.Volume.Coalesce(),
                Value = fullPrice ? raw.FullValue.Coalesce() : raw.BaseValue.Coalesce(),
                SalesValue = raw.SalesValue.Coalesce(),
            };
        }
    }

    public class TimberReportItemRaw
    {
        public int? Packs { get; set; }

        public decimal? Volume { get; set; }

        public decimal? BaseValue { get; set; }

        public decimal? FullValue { get; set; }

        public decimal? SalesValueVolume { get; set; }

        public decimal? SalesValueMeter { get; set; }

        public decimal? SalesValuePiece { get; set; }

        public decimal? SalesValue
        {
            get
            {
                // Lifted nullable addition: if any of the three parts is null the sum is null.
                return SalesValueVolume + SalesValueMeter + SalesValuePiece;
            }
        }
    }
}
