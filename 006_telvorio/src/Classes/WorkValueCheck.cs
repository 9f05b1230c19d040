/*
 * Compares the value going into and coming out of a processing work, both in total and split by
 * the inventory period each pack falls into. The constructor computes the totals first. It then
 * sorts every used and made pack into a PeriodWithValueCheck, reusing a collected period that
 * covers the pack's time or else resolving one from the active period or a matching period
 * closure.
 */
using telvorio.InventoryValue;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using period = telvorio.InventoryValue.Period;

namespace telvorio.Classes
{
  public class WorkValueCheck
  {
    public processing_work Work { get; private set; }
    public List<PeriodWithValueCheck> PeriodsWithValueCheck { get; } = new List<PeriodWithValueCheck>();
    public decimal WorkInValue { get; private set; }
    public decimal WorkOutValue { get; private set; }

    public WorkValueCheck(EntitiesB db, processing_work work)
    {
      Work = work;

      WorkInValue = work.products_used
        .Select(m => m.price.GetValueOrDefault() * m.volume).ToList().Sum();
      WorkOutValue = work.products_made
        .Select(m => m.base_price.GetValueOrDefault() * m.volume_purchase).ToList()
        .Sum() + work.products_made.Sum(m => m.price_previous_tr_c * m.volume_purchase).GetValueOrDefault();

      FindAllRepresentedPeriods(db);
    }

    private void FindAllRepresentedPeriods(EntitiesB db)
    {
      var products = GetAllPacks();

      var periodClosedBeforeDate = PeriodLockTools.GetPeriodClosedBeforeDate(db);

      var PeriodClosures = db.period_closure.Include("period_closure_action").OrderByDescending(m => m.end_date).ToList();

      foreach (product p in products)
      {
        var forkPacksOut = Work.products_made.Contains(p);
        // Made packs are dated by Dawn and used packs by Dusk, which must be set.
        var packTime = forkPacksOut ? p.Dawn : p.Dusk.Value;
        var pwvc = PeriodsWithValueCheck
          .OrderByDescending(m => m.Period.End)
          .FirstOrDefault(m => m.Period.Start <= packTime &&
            (packTime <= m.Period.End || m.Period.CurrentPeriod.ClosedDate == null));

        if (pwvc == null)
        {
          // Packs after the closed-before date go to the active open period.
          if (packTime > periodClosedBeforeDate)
          {
            pwvc = new PeriodWithValueCheck
            {
              Period = period.ActivePeriod(db, 0),
            };
            PeriodsWithValueCheck.Add(pwvc);
          }
          else
          {
            pwvc = new PeriodWithValueCheck
            {
              Period = period.ActivePeriod(db, PeriodClosures.Last(m => m.end_date >= packTime).id),
            };
            PeriodsWithValueCheck.Add(pwvc);
          }
        }

        if (forkPacksOut)
        {
          pwvc.ValueOut += p.base_price.GetValueOrDefault() * p.volume;
        }
        else
        {
          pwvc.ValueIn += p.price.GetValueOrDefault() * p.volume;
        }
      }
    }

    private List<product> GetAllPacks()
    {
      List<product> products = new List<product>();
      products.AddRange(Work.products_used);
      products.AddRange(Work.products_made);
      return products;
    }

    public bool AnyPeriodsMismatch()
    {
      return PeriodsWithValueCheck.Any(m => m.DifferenceInValue);
    }

    public List<PeriodWithValueCheck> MismatchingPeriods()
    {
      return PeriodsWithValueCheck.Where(m => m.DifferenceInValue).ToList();
    }

    public bool DifferenceInInputOutputValue()
    {
      return WorkInValue != 0M && WorkOutValue != 0M && (WorkInValue as decimal?).AreDifferent(WorkOutValue, 0.01M);
    }

  }
}
