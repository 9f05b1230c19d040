/*
 * Guards for edits to a processing work: it rejects date changes that touch a closed period, and
 * past-dated stock values without a privilege, each by throwing WoodpeckerBusinessException. It
 * also has a test action that recalculates descendant product prices for an id and renders its
 * view.
 */
using System.Linq;


using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Reporting;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using telvorio;
using telvorio.Classes;
using telvorio.Models;

namespace telvorio.Controllers
{
    public partial class WorkController : QuabeRio.DbController
    {

        private static void AssertLockedWorkDateHasNotChanged(EntitiesB db, processing_work modelWork, processing_work dbWork)
        {
            // Dates are compared by day only, so a time-of-day change alone passes. Otherwise both
            // the new and stored dates are checked, so moving a work either into or out of a
            // closed period throws.
            if (Base.DatesMatch(modelWork.stock_make, dbWork.stock_make, DatesMatchLevel.Day) == false &&
                (PeriodLockTools.IsPeriodClosed(db, modelWork.stock_make) || PeriodLockTools.IsPeriodClosed(db, dbWork.stock_make)))
            {
                throw new WoodpeckerBusinessException("Can't change work's dates from/to a locked period date.");
            }

            // Same rule for stock_use, applied independently of stock_make.
            if (Base.DatesMatch(modelWork.stock_use, dbWork.stock_use, DatesMatchLevel.Day) == false &&
                (PeriodLockTools.IsPeriodClosed(db, modelWork.stock_use) || PeriodLockTools.IsPeriodClosed(db, dbWork.stock_use)))
            {
                throw new WoodpeckerBusinessException("Can't change work's dates from/to a locked period date.");
            }
        }


        /// <summary>
        /// A stock value dated before the day the work is processed needs the
        /// work_value_past_date privilege.
        /// </summary>
        private static void AssertProcessingWorkValueWriteRightsForDate(EntitiesB db, System.DateTime value_date, System.DateTime processing_time, string message)
        {
            // Only date parts are compared. A value at 23:00 yesterday against processing at 08:00
            // today needs the privilege, while an earlier time on the same day does not.
            if (value_date.Date < processing_time.Date && !Access.HasPrivilege("work_value_past_date"))
                throw new WoodpeckerBusinessException(message);
        }

        public virtual ActionResult Test(int id)
        {
             Classes.ProcessingCostDescendant.CalculateDescendantPricesProduct(id);
            return View();
        }
    }
}
