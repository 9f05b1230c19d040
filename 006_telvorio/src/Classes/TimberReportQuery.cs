/*
 * Builds a timber stock-movement report for one period, filtered to finger-jointed or
 * non-finger-jointed grades. The static Create makes an instance, then the instance Create loads
 * the active period, stores its bounds in the start and end fields and fills each report section
 * from one shared database context. Each section filters products or treatments by date, bench
 * function or account, then totals them in a single grouped query through SumPacks or
 * SumTreatment. Stock at the period's start and end is valued separately by History, and the
 * report runs its own check once every section is filled.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using QuabeRio.AppData;
using QuabeRio;
using telvorio.InventoryValue;
using static telvorio.Classes.Shared;

namespace telvorio.Classes
{
    public class TimberReportQuery
    {
        /// <summary>
        /// Used only to look up the active period.
        /// </summary>
        private int ID;
        /// <summary>
        /// Every query keeps only grades whose finger_jointed flag equals this value.
        /// </summary>
        private bool FJ;
        /// <summary>
        /// Set by Create before any section query runs; every query method reads start and end, so
        /// they are meaningless if called earlier.
        /// </summary>
        private DateTime start;
        private DateTime end;

        public TimberReportQuery(int id, bool fingerJointed)
        {
            ID = id;
            FJ = fingerJointed;
        }

        public static TimberReport Create(int id, bool fingerJointed)
        {
            TimberReportQuery query = new TimberReportQuery(id, fingerJointed);
            return query.Create();
        }

        /// <summary>
        /// Sections run in a fixed order on one context, and CorrectionsMinus turns on SQL logging
        /// for every query that follows it, including the closing History call.
        /// </summary>
        private TimberReport Create()
        {
            using (EntitiesDiligent db = new EntitiesDiligent())
            {
                Period period = Period.ActivePeriod(db, ID);
                start = period.Start;
                end = period.End;
                TimberReport rep = new TimberReport();
                // The label is the end month's abbreviated name, capitalized, followed by the
                // year, with the month name formatted by the current culture.
                rep.PeriodText = Base.Capitalize(end.ToString("MMM")) + " " + end.Year.ToString();
                rep.Initial = History(db,start);
                rep.Purchase = Purchase(db);
                ServicePair s = Sawn(db);
                rep.SawnOwn = s.Own;
                rep.SawnService = s.Service;
                rep.Used = Used(db);
                rep.SortedMade = SortedMade(db);
                rep.SortedUsed = SortedUse(db);
                rep.Sold = Sold(db);
                ServicePair d = Dried(db);
                rep.DriedOwn = d.Own;
                rep.DriedSerice = d.Service;
                rep.CorrectionsPlus = CorrectionsPlus(db);
                rep.CorrectionsMinus = CorrectionsMinus(db);
                rep.CorrectionsValue = CorrectionsService(db);
                rep.Final = History(db,end);
                rep.CalculateCheck();
                return rep;
            }
        }

        /// <summary>
        /// Counts waybills sent on or between start and end, both inclusive, whose sender is not
        /// our own account, and values them at base price.
        /// </summary>
        private TimberReportItem Purchase(EntitiesB db)
        {
            int ourID = Settings.account_id_our_company;
            var Q = db.product.Include(m => m.product_piece)
                .Where(m => m.purchase_waybill.sentdate >= start &&
                    m.purchase_waybill.sentdate <= end &&
                    m.purchase_waybill.account_id_from != ourID &&
                    m.grade.finger_jointed == FJ);
             return SumPacks(Q, false);
        }

        /// <summary>
        /// Values stock at one moment as base value, plus treatment prices, plus waybill costs
        /// spread over volume, with each term rounded to four places before it is summed; this
        /// replaces the Value that SumPacks set.
        /// </summary>
        private TimberReportItem History(EntitiesB db, DateTime moment)
        {
            Period period = new Period() { Start = moment, End = moment };
            var P = Engine.ProductsQ(db, period, false);
            var Q = P.Where(m => m.grade.finger_jointed == FJ);

            TimberReportItem Value = SumPacks(Q, false);

            // The ids are loaded into memory so that Contains can be applied to the treatment
            // query.
            List<int> productIDs = Q.Select(m => m.id).ToList();
            var TQuery = db.processing_treatment.Where(m => productIDs.Contains(m.product_id) && 
                    m.processing_work.stock_use <= moment && 
                    m.price != null);

            var t = TQuery.Select(m =>
            m.price * m.product.product_piece.Sum(n => n.volume_purchase)).ToList();

            // Waybills with no volume add zero. Worked example: transport 100, freight 50 and
            // other null give 150; over a waybill volume of 30 that is 5 per unit, so a row whose
            // pieces total 2 adds 10.
            var wQ = db.waybill_row.Where(m => m.waybill.sentdate <= moment && 
                (m.waybill.transport_price != null || m.waybill.freight_price != null || m.waybill.other_price != null));

            var tw = wQ.Select(m =>
                m.waybill.volume.HasValue ?
                ((((m.waybill.transport_price ?? 0) + (m.waybill.freight_price ?? 0) + (m.waybill.other_price ?? 0)) / m.waybill.volume) * m.product.product_piece.Sum(n => n.volume_purchase)) : 0).ToList();

            var s = Q.Select(m => new { base_price = m.base_price, vol = m.product_piece.Sum(n => n.volume_purchase) }).ToList();

            Value.Value = s.Sum(m => Base.Round4(m.base_price == null ? null : (decimal?)(m.base_price * m.vol))) + t.Sum(m => Base.Round4(m)) + 
                tw.Sum( m=> Base.Round4(m) ) ;

            return Value;
        }

        /// <summary>
        /// Splits products made on saw-form benches by whether the bench location belongs to our
        /// account (own) or to another account (service).
        /// </summary>
        private ServicePair Sawn(EntitiesB db)
        {
            int ourID = Settings.account_id_our_company;
            var Q = MadeQuery(db).Where(m => m.processing_work1.processing_bench.saw_form == true);
            TimberReportItem own = SumPacks(Q.Where(m => m.processing_work1.processing_bench.location.account_id == ourID), false);
            TimberReportItem service = SumPacks(Q.Where(m => m.processing_work1.processing_bench.location.account_id != ourID), false);
            return new ServicePair() { Own = own, Service = service };
        }

        private TimberReportItem Used(EntitiesB db)
        {
            return SumPacks(UsedQuery(db).Where( m=>m.processing_work.processing_bench.function_profile), true);
        }

        private TimberReportItem SortedMade(EntitiesB db)
        {
            return SumPacks(MadeQuery(db).Where(m => m.processing_work1.processing_bench.function_sorting ), false);
        }


        private TimberReportItem SortedUse(EntitiesB db)
        {
            return SumPacks(UsedQuery(db).Where(m => m.processing_work.processing_bench.function_sorting ), true);
        }

        /// <summary>
        /// Both bounds are exclusive, unlike Purchase, so invoices sent exactly at start or end are
        /// left out; the total uses full price.
        /// </summary>
        private TimberReportItem Sold(EntitiesB db)
        {
            var Q = db.product.Include(m => m.product_piece).
                Include(m => m.invoice_row). 
                Where(m => m.invoice.sentdate > start && m.invoice.sentdate < end && m.grade.finger_jointed == FJ);
            TimberReportItem value = SumPacks(Q, true);
            return value;
        }

        /// <summary>
        /// Treatments whose work was taken from stock after start and up to end inclusive.
        /// </summary>
        private IQueryable<processing_treatment> TreatmentQuery(EntitiesB db)
        {
            return db.processing_treatment.Include(m => m.product.product_piece).Where(m => m.processing_work.stock_use > start &&
                    m.processing_work.stock_use <= end && m.product.grade.finger_jointed == FJ );
        }

        /// <summary>
        /// Same own/service split as Sawn, applied to treatments on benches with function_kd set.
        /// </summary>
        private ServicePair Dried(EntitiesB db)
        {
            var Q = TreatmentQuery(db);

            Q = Q.Where(m => m.processing_work.processing_bench.function_kd == true );
            int ourID = Settings.account_id_our_company;
            ServicePair pair = new ServicePair();
            pair.Own = SumTreatment(Q.Where(m => m.processing_work.processing_bench.location.account_id == ourID));
            pair.Service = SumTreatment(Q.Where(m => m.processing_work.processing_bench.location.account_id != ourID));
            return pair;
        }

        /// <summary>
        /// Products made on benches that are neither sorting nor saw-form count as positive
        /// corrections.
        /// </summary>
        private TimberReportItem CorrectionsPlus(EntitiesB db)
        {
            var Q = MadeQuery(db).Where(m => m.processing_work1.processing_bench.function_sorting == false &&  m.processing_work1.processing_bench.saw_form == false);
            TimberReportItem v = SumPacks(Q, false);
            return v;
        }

        /// <summary>
        /// Products used on benches that are neither sorting nor profile count as negative
        /// corrections.
        /// </summary>
        private TimberReportItem CorrectionsMinus(EntitiesB db)
        {
            var Q = UsedQuery(db).Where(m => m.processing_work.processing_bench.function_sorting == false &&  m.processing_work.processing_bench.function_profile == false);
            // From this point on, the shared context writes its generated SQL to Trace.
            db.Database.Log = m => Trace.Write(m);
            TimberReportItem v = SumPacks(Q, true);
            return v;
        }

        /// <summary>
        /// Only the value is carried into the new item, so its packs and volume stay at their
        /// defaults.
        /// </summary>
        private TimberReportItem CorrectionsService(EntitiesB db)
        {
            var Q = TreatmentQuery(db).Where(m => m.processing_work.processing_bench.function_kd == false );
            TimberReportItem v = SumTreatment(Q);
            TimberReportItem y = new TimberReportItem() { Value = v.Value};
            return y;
        }

        /// <summary>
        /// Products whose making work (processing_work1) reached stock after start and up to end
        /// inclusive.
        /// </summary>
        private IQueryable<product> MadeQuery(EntitiesB db)
        {
            return db.product.Include(m => m.product_piece)
                .Where(m => m.processing_work1.stock_make > start && m.processing_work1.stock_make <= end && m.grade.finger_jointed == FJ);
        }

        /// <summary>
        /// Products whose using work (processing_work) left stock after start and up to end
        /// inclusive.
        /// </summary>
        private IQueryable<product> UsedQuery(EntitiesB db)
        {
            return db.product.Include(m => m.product_piece)
                .Where(m => m.processing_work.stock_use > start && m.processing_work.stock_use <= end && m.grade.finger_jointed == FJ );
        }

        /// <summary>
        /// Grouping on a constant folds the whole query into one aggregate row. FirstOrDefault
        /// yields null when nothing matches, and that null is passed on to Clean.
        /// </summary>
        private TimberReportItem SumPacks(IQueryable<product> productQuery, bool fullPrice )
        {
            int m3Basis, pieceBasis, meterBasis;

            // A product's invoice price basis decides which of the three sales sums it adds to;
            // the other two receive zero from it.
            m3Basis = 3094; pieceBasis = 3098; meterBasis = 3097;

            // Sales amounts are divided by the invoice rate, or by 1 when the rate is null. On the
            // meter basis, 10 pieces of length 3000 give 10 × 3000 / 1000 = 30, multiplied by the
            // row price.
            var value = productQuery.GroupBy(m => 1).Select(m => new TimberReportItemRaw()
            {
                Packs = m.Count(),
                Volume = m.Sum(n => n.product_piece.Sum(k => k.volume_purchase)),
                BaseValue = m.Sum(n => n.product_piece.Sum(k => k.volume_purchase * n.base_price)),
                FullValue = m.Sum(n => n.product_piece.Sum(k => k.volume_purchase * n.price)),
                SalesValueVolume = m.Sum(n => n.invoice_row.price_basis_id == m3Basis ?
                    n.product_piece.Sum(k => k.volume_sales * n.invoice_row.price / (n.invoice.rate ?? 1)) : 0),
                SalesValueMeter = m.Sum(n => n.invoice_row.price_basis_id == meterBasis ?
                    n.product_piece.Sum(k => k.pieces * k.length / (decimal)1000 * n.invoice_row.price / (n.invoice.rate ?? 1)) : 0),
                SalesValuePiece = m.Sum(n => n.invoice_row.price_basis_id == pieceBasis ?
                    n.product_piece.Sum(k => k.pieces * n.invoice_row.price / (n.invoice.rate ?? 1)) : 0)
            }).FirstOrDefault();
            return TimberReportItem.Clean(value, fullPrice);
        }

        /// <summary>
        /// Treatment value is the purchase volume of the treated product times the treatment's own
        /// price, and it is always cleaned with full price.
        /// </summary>
        private TimberReportItem SumTreatment(IQueryable<processing_treatment> treatmentQuery)
        {
            var value = treatmentQuery.GroupBy(m => 1).Select(m => new TimberReportItemRaw()
            {
                Packs = m.Count(),
                Volume = m.Sum(n => n.product.product_piece.Sum(k => k.volume_purchase)),
                FullValue = m.Sum(n => n.product.product_piece.Sum(k => k.volume_purchase * n.price))
            }).FirstOrDefault();
            return TimberReportItem.Clean(value, true);
        }

        /// <summary>
        /// Holds the two halves of a split total: work at our own locations and work at other
        /// accounts' locations.
        /// </summary>
        class ServicePair
        {
            public TimberReportItem Own { get; set; }
            public TimberReportItem Service { get; set; }
        }

    }

}
