/*
 * Decides whether business records fall in a closed accounting period, and throws
 * WoodpeckerBusinessException when a change would touch one. Most checks come down to
 * GetPeriodClosedBeforeDate, which returns the end_date of the latest closure that has a
 * ClosedDate, or DateTime.MinValue when the stock_locking setting is off or nothing is closed.
 * IsPeriodClosed compares one date with that cutoff. The private IsLocked and RequireIsOpen
 * combine the cutoff with a record's own locked date. The public overloads pick which dates of
 * invoices, waybills, load moves, works and packs to test.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public static class PeriodLockTools
    {

        /// <summary>
        /// Every period_closure row is loaded with its actions and sorted newest end_date first;
        /// the ClosedDate test then runs on the in-memory list. Each call queries the database
        /// again. Example: if the latest closure is not closed yet and the one before is, the
        /// earlier closure's end_date is returned.
        /// </summary>
        public static DateTime GetPeriodClosedBeforeDate(EntitiesB db)
        {
            // MinValue acts as "no cutoff": IsPeriodClosed treats MinValue as open, so no other
            // date can be at or before it.
            if (!IsLockingFeatureEnabled)
                return DateTime.MinValue;

            return db.period_closure.Include("period_closure_action")
                .OrderByDescending(m => m.end_date)
                .ToList()
                .FirstOrDefault(m => m.ClosedDate != null)?.end_date ?? DateTime.MinValue;
        }

        /// <summary>
        /// True when the form carries a locked date (with locking on) or when any given date is at
        /// or before the cutoff; null dates count as open.
        /// </summary>
        private static bool IsLocked(EntitiesB db, DateTime? formIsLockedOnDate, params DateTime?[] datesOnForm)
        {
            return IsFormLocked(db, formIsLockedOnDate) || datesOnForm.Any(m => IsPeriodClosed(db, m));
        }

        public static void RequireIsOpen(EntitiesB db, DateTime? dt)
        {
            // The cast to DateTime only runs after IsPeriodClosed returned true, which it never
            // does for null.
            if (IsPeriodClosed(db, dt))
            {
                ThrowLockedError((DateTime)dt);
            }
        }

        private static void RequireIsOpen(EntitiesB db, DateTime? formIsLockedOnDate, DateTime? stockDateOnForm, params DateTime?[] datesOnForm)
        {
            // The stock date goes first, so when several dates are closed it is the one named in
            // the error.
            var dates = new[] { stockDateOnForm }.Concat(datesOnForm);
            // The form's own locked date wins over every period date; the cast cannot fail because
            // IsFormLocked is true only for a non-null date.
            if (IsFormLocked(db, formIsLockedOnDate))
            {
                ThrowLockedError((DateTime)formIsLockedOnDate);
            }

            // FirstOrDefault over DateTime? values gives null when no date is closed, which the
            // check below relies on.
            var closedDate = dates.Where(m => IsPeriodClosed(db, m)).FirstOrDefault();

            if (closedDate != null)
            {
                ThrowLockedError((DateTime)closedDate);
            }
        }

        private static void ThrowLockedError(DateTime dt)
        {
            throw new WoodpeckerBusinessException("The entity with active date " + dt.ToString() + " is locked.");
        }

        /// <summary>
        /// Read from the shared settings on every access.
        /// </summary>
        public static bool IsLockingFeatureEnabled
        {
            get
            {
                return QuabeRio.AppData.Common.Settings.stock_locking;
            }
        }

        public static void RequireIsOpen(EntitiesB db, QuabeRio.AppData.processing_work work)
        {
            if (IsLocked(db, work))
            {
                throw new WoodpeckerBusinessException("Work " + work.number_full + " (id " + work.id + ") is locked.");
            }
        }

        public static void RequireIsOpen(EntitiesB db, QuabeRio.AppData.purchase_waybill dbModel)
        {
            if (IsLocked(db, dbModel))
            {
                throw new WoodpeckerBusinessException("Purchase waybill " + dbModel.number + " (id " + dbModel.id + ") is locked");
            }
        }

        public static void RequireIsOpen(EntitiesB db, QuabeRio.AppData.purchase_invoice dbModel, QuabeRio.AppData.purchase_invoice formModel = null)
        {
            // Tests both the stored sent date and the one submitted on the form, so moving an
            // invoice into or out of a closed period is refused; a missing model contributes only
            // null dates, which count as open.
            RequireIsOpen(db, dbModel?.locked, dbModel?.sentdate, formModel?.sentdate);
        }

        public static void RequireIsOpen(EntitiesB db, QuabeRio.AppData.invoice dbModel, QuabeRio.AppData.invoice formModel = null)
        {
            RequireIsOpen(db, dbModel?.locked, dbModel?.sentdate, dbModel?.spec_date, formModel?.sentdate, formModel?.spec_date);
        }
        public static bool IsLocked(EntitiesB db, QuabeRio.AppData.invoice model)
        {
            return IsLocked(db, model?.locked, model?.sentdate, model?.spec_date);
        }

        public static bool IsLocked(EntitiesB db, QuabeRio.AppData.load_move model)
        {
            // The locked date comes from the purchase invoice reached through the waybill; model
            // itself must be non-null because StockDate is read without the null-conditional.
            return IsLocked(db, model?.purchase_waybill?.purchase_invoice?.locked, model.StockDate);
        }

        public static bool IsLocked(EntitiesB db, QuabeRio.AppData.purchase_waybill model)
        {
            // For roundwood waybills the sent date is not tested, so only the waybill's own locked
            // date can lock it; model.id is read directly, so model must be non-null.
            if (IsRoundwoodWaybill(db, model.id))
            {
                return IsLocked(db, model?.locked);
            }
            return IsLocked(db, model?.locked, model?.sentdate);
        }

        private static bool IsRoundwoodWaybill(EntitiesB db, int purchaseWaybillId)
        {
            // 5101 = Råvirke
            const int roundwoodID = 5101;
            // A waybill counts as roundwood when at least one of its load moves has an article of
            // that type; the Any runs in the database.
            return db.load_move
                .Where(m => m.purchase_waybill_id == purchaseWaybillId)
                .Any(m => m.article.type_id == roundwoodID);
        }

        /// <summary>
        /// Return the closed-before date for a purchase waybill. If roundwood, return DateTime.MinValue
        /// </summary>
        public static DateTime GetPeriodClosedBeforeDatePurchase(EntitiesB db, QuabeRio.AppData.purchase_waybill pw)
        {
            // Returning MinValue means no cutoff, so callers treat every date of a roundwood
            // waybill as open.
            if (IsRoundwoodWaybill(db, pw.id))
            {
                return DateTime.MinValue;
            }

            return GetPeriodClosedBeforeDate(db);
        }

        public static bool IsLocked(EntitiesB db, QuabeRio.AppData.purchase_invoice model)
        {
            return IsLocked(db, model?.locked, model?.sentdate);
        }
        public static bool IsLocked(EntitiesB db, QuabeRio.AppData.processing_work model)
        {
            // Work locking applies only when inventory_value_by_work_date is set; otherwise every
            // work is open.
            if ((model == null) || !Shared.Settings.inventory_value_by_work_date)
            {
                return false;
            }
            // There is no form locked date; the tested date is stock_use when keep_pack is set,
            // otherwise stock_make.
            return IsLocked(db, null, model.keep_pack ? model.stock_use : model.stock_make);
        }
        private static bool IsFormLocked(EntitiesB db, DateTime? lockedDate)
        {
            // The locked date's value is never compared with the cutoff; any non-null date locks
            // while the feature is on.
            return IsLockingFeatureEnabled && lockedDate != null;
        }

        public static bool IsPeriodClosed(this EntitiesB db, DateTime? date)
        {
            if (date == null || date == DateTime.MinValue)
            {
                // If this function is called with a null parameter. It means that we are dealing with invalid data 
                // (ex: forms with no stock_date) and we should indicate that the date is open to let the rest of the 
                // code deal with the invalid data (instead of considering it closed).
                return false;
            }
            // The comparison is inclusive: if the cutoff is day D, a date equal to D is closed and
            // D plus one day is open.
            return date <= GetPeriodClosedBeforeDate(db);
        }

        /// <summary>
        /// True only for saved products (id not 0) when woody_work_stock_dates is off and Dawn is
        /// at or before the cutoff.
        /// </summary>
        public static bool PackIsCreatedInLockedPeriod(EntitiesB db, QuabeRio.AppData.product product)
        {
            // System Default: Entrance date
            if (product.id != 0 && !QuabeRio.Global.AppSetting("woody_work_stock_dates") && (product.Dawn <= PeriodLockTools.GetPeriodClosedBeforeDate(db)))
                return true;

            // System Non-Default: Work date
            else
                return false;
        }

        public static void AssertLockedPackHasNotChanged(EntitiesB db, QuabeRio.AppData.product dbProduct, QuabeRio.AppData.product modelProduct)
        {
            // A zero or null value in the model skips that field, while grade, partition and
            // profile must match exactly. The price is compared with the stored price rounded to 4
            // decimals, with a null stored price taken as 0. Example: stored 12.34567 rounds to
            // 12.3457, so a model price of 12.3457 passes.
            if (PackIsCreatedInLockedPeriod(db, dbProduct) &&
                !(
                    (modelProduct.width == 0 || modelProduct.width == dbProduct.width) &&
                    (modelProduct.height == 0 || modelProduct.height == dbProduct.height) &&
                    (modelProduct.length == 0 || modelProduct.length == dbProduct.length) &&
                    (modelProduct.ppp == 0 || modelProduct.ppp == dbProduct.ppp) &&
                    (modelProduct.base_price == null || modelProduct.base_price == Math.Round(dbProduct.base_price ?? 0m, 4)) &&
                    (modelProduct.treatment_id == null || modelProduct.treatment_id == dbProduct.treatment_id) &&
                    (modelProduct.article_id == null || modelProduct.article_id == dbProduct.article_id) &&
                    (modelProduct.species_id == 0 || modelProduct.species_id == dbProduct.species_id) &&
                    (modelProduct.grade_id == dbProduct.grade_id) &&
                    (modelProduct.processing_partition_id == dbProduct.processing_partition_id) &&
                    (modelProduct.profile_id == dbProduct.profile_id)
                ))
            {
                throw new WoodpeckerBusinessException("Failed to save: Pack \"" + dbProduct.number + "\" is locked and fields [Sizes, Length, PPP, Price, Treatment, Article, Species, Grade, Partition] cannot be changed.");
            }
        }

        public static void AssertPackIsNotUsedInLockedPeriod(EntitiesB db, int productID)
        {
            // Looks the product up by key and hands it to the overload below.
            var product = db.product.Find(productID);
            AssertPackIsNotUsedInLockedPeriod(db, product);
        }

        /// <summary>
        /// Asserts pack is not used in a locked period.
        /// </summary>
        /// <param name="db">Database context</param>
        /// <param name="product">Product model</param>
        public static void AssertPackIsNotUsedInLockedPeriod(EntitiesB db, QuabeRio.AppData.product product)
        {
            // Tested only when inventory_value_by_work_date is off; the pack is refused when Dusk
            // is at or before the cutoff, and a null Dusk counts as open.
            if (!Shared.Settings.inventory_value_by_work_date && IsPeriodClosed(db, product.Dusk))
            {
                throw new WoodpeckerBusinessException("Pack '" + product.number + "' is locked.");
            }
        }

    }
}
