/*
 * Builds a one-month payroll summary for a single user. PayRollData loads the user, every
 * processing_cost rule and the processing_step shifts started that month in which the user is
 * operator or hand, and hands them to PayRollModel. The constructor derives category names from
 * the cost rules, creates one day entry per calendar day, then walks each shift and adds money,
 * hours, volume, pieces and meters to the day's category, or to the month's when the matched rule
 * is monthly. The model is built inside the using block, so shift relations are read while the
 * context is still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{

    public class ProcessingPayroll
    {
        public static PayRollModel PayRollData(int year, int month, int userID)
        {
            DateTime monthStart = new DateTime(year, month, 1);
            // The last millisecond of the month: one month after monthStart, minus 1 ms.
            DateTime monthEnd = monthStart.AddMonths(1).AddMilliseconds(-1);
            using (EntitiesB db = new EntitiesB())
            {
                QuabeRio.AppData.wr_user user = db.wr_user.Find(userID);
                // All cost rules are loaded unfiltered; ProcessingCost picks the rule for each
                // shift later.
                List<QuabeRio.AppData.processing_cost> costs = db.processing_cost.ToList();
                // Shifts are selected by start_time alone, for the operator or any hand entry of
                // the user.
                List<QuabeRio.AppData.processing_step> userShifts = db.processing_step
                    .Where(m => m.start_time >= monthStart && m.start_time <= monthEnd &&
                        ((m.user_id_operator == userID) || m.processing_hand.Any(n => n.user_id == userID)))
                    .ToList();

                var model = new PayRollModel(monthStart, user, userShifts, costs);
                return model;
            }
        }
    }

    public class PayRollModel : QuabeRio.FormModel
    {
        public DateTime MonthStart { get; set; }
        public QuabeRio.AppData.wr_user User { get; set; }
        public List<QuabeRio.AppData.processing_step> Shifts { get; set; } = new List<QuabeRio.AppData.processing_step>();
        public List<QuabeRio.AppData.processing_cost> Costs { get; set; } = new List<QuabeRio.AppData.processing_cost>();
        public List<string> CategoryNames { get; set; }
        public List<PayrollDay> Days { get; } = new List<PayrollDay>();
        public List<PayrollCategory> MonthlyCategories { get; private set; } = new List<PayrollCategory>();

        public PayRollModel(DateTime monthStart, QuabeRio.AppData.wr_user user, List<QuabeRio.AppData.processing_step> userShifts, List<QuabeRio.AppData.processing_cost> costs)
        {
            this.MonthStart = monthStart;
            this.User = user;
            this.Shifts = userShifts;
            this.Costs = costs;

            // Every day and the month each get their own PayrollCategory objects per distinct
            // name, so their totals are not shared.
            CategoryNames = Costs.Select(m => m.category).Distinct().ToList();
            MonthlyCategories = CategoryNames.Select(m => new PayrollCategory { Name = m }).ToList();
            // Days must exist before statistics run, because the statistics step adds into each
            // day's categories.
            PopulateMonthDaysForUser();
            CalculateCategoriesStatistics();
        }

        private void PopulateMonthDaysForUser()
        {
            // Index i maps to day i + 1, so Days[0] is the first of the month.
            for (int i = 0; i < DateTime.DaysInMonth(MonthStart.Year, MonthStart.Month); i++)
            {
                var dayStart = new DateTime(MonthStart.Year, MonthStart.Month, i + 1);
                var dayEnd = dayStart.AddDays(1).AddMilliseconds(-1);


                // A shift belongs to the day it starts on, so one that crosses midnight counts
                // wholly on its start day.
                var dayShifts = Shifts.Where(m => dayStart <= m.start_time && m.start_time <= dayEnd).ToList();
                this.Days.Add(new PayrollDay
                {
                    Shifts = dayShifts,
                    Categories = CategoryNames.Select(m => new PayrollCategory { Name = m }).ToList()
                });
            }
        }

        private void CalculateCategoriesStatistics()
        {
            foreach (PayrollDay day in Days)
            {
                foreach (QuabeRio.AppData.processing_step shift in day.Shifts)
                {
                    GetUserRoleAndHours(shift, out bool hourBased, out decimal? hours, out int userRoleID);

                    // An hour-based shift is priced once by its hours and skips the per-product
                    // loops below.
                    if (hourBased == true)
                    {
                        // Hour based payment for the whole shift.
                        var result = ProcessingCost.GetProcessingCostRuleWithCalculatedCost(Costs, shift, User.id, userRoleID, hours ?? 0);

                        // The rule's monthly flag decides whether the amount goes to the month
                        // total or to the day.
                        var usedCategory = (result.ProcessingCostRule.monthly ? MonthlyCategories : day.Categories).Find(m => m.Name == result.ProcessingCostRule.category);
                        usedCategory.Made.MoneyEarned += result.CalculatedCost;
                        usedCategory.Made.Hours += hours ?? 0;
                    }
                    else
                    {
                        // Payment per type for products taken care of.
                        foreach (QuabeRio.AppData.processing_result_made made in shift.processing_result_made)
                        {
                            product product = made.product_piece.product;

                            // per pieces
                            var result = ProcessingCost.GetProcessingCostRuleWithCalculatedCost(Costs, shift, User.id, userRoleID, product, (decimal)made.pieces, false);

                            var usedCategory = (result.ProcessingCostRule.monthly ? MonthlyCategories : day.Categories).Find(m => m.Name == result.ProcessingCostRule.category);
                            usedCategory.Made.MoneyEarned += result.CalculatedCost;
                            // product.volume covers a whole pack of ppp pieces, so it is scaled by
                            // the pieces made. Example: volume 2.4, ppp 80 and 20 pieces made give
                            // 2.4 * 20 / 80 = 0.6.
                            usedCategory.Made.Volume += (product.volume) * made.pieces / product.ppp;
                            usedCategory.Made.Pieces += made.pieces;
                            // This is integer division, so the remainder is dropped. Example:
                            // length 4500 and 3 pieces give 13500 / 1000 = 13.
                            usedCategory.Made.Meters += product.length * made.pieces / 1000;
                        }
                        // A used product counts as a whole pack, with its full volume and ppp
                        // pieces, and the rule call gets true instead of false.
                        foreach (QuabeRio.AppData.product product in shift.product_used)
                        {
                            var result = ProcessingCost.GetProcessingCostRuleWithCalculatedCost(Costs, shift, User.id, userRoleID, product, product.ppp, true);

                            var usedCategory = (result.ProcessingCostRule.monthly ? MonthlyCategories : day.Categories).Find(m => m.Name == result.ProcessingCostRule.category);
                            usedCategory.Used.MoneyEarned += result.CalculatedCost;
                            usedCategory.Used.Volume += product.volume;
                            usedCategory.Used.Pieces += product.ppp;
                            usedCategory.Used.Meters += product.length * product.ppp / 1000;
                        }
                        // Loads made add money only; no volume, pieces or meters are counted for
                        // them.
                        foreach (QuabeRio.AppData.load_move load_move in shift.load_made)
                        {
                            var result = ProcessingCost.GetProcessingCostRuleWithCalculatedCost(Costs, shift, User.id, userRoleID, load_move.article, load_move.quantity, false);

                            var usedCategory = (result.ProcessingCostRule.monthly ? MonthlyCategories : day.Categories).Find(m => m.Name == result.ProcessingCostRule.category);
                            usedCategory.Made.MoneyEarned += result.CalculatedCost;
                        }
                    }

                }
            }
        }

        private void GetUserRoleAndHours(QuabeRio.AppData.processing_step shift, out bool hourBased, out decimal? hours, out int userRoleID)
        {
            // SingleOrDefault throws if the user appears as a hand more than once on the shift.
            QuabeRio.AppData.processing_hand hand = shift.processing_hand.SingleOrDefault(m => m.user_id == User.id);
            if ((shift.user_id_operator != User.id) && (hand == null))
            {
                throw new WoodpeckerBusinessException("User is not the operator nor a hand.");
            }
            // When the user is both operator and hand, the operator's settings and operator role
            // are used.
            if (shift.user_id_operator == User.id)
            {
                hourBased = shift.op_hours_only;
                hours = shift.duration_hours;
                userRoleID = ProcessingTools.operator_role.id;
            }
            else
            {
                hourBased = hand.hours_only;
                hours = hand.hours;
                userRoleID = hand.role_id;
            }
            // An hour-based shift needs hours, since the cost lookup is priced by them.
            if (hourBased && (hours == null))
            {
                throw new WoodpeckerBusinessException("Shift is hour based but does not have hours set.");
            }
        }
    }

    public class PayrollDay
    {
        public List<QuabeRio.AppData.processing_step> Shifts { get; set; }
        /// <summary>
        /// Present and NightShiftIncluded are computed from Shifts on each read, so Shifts must be
        /// set first.
        /// </summary>
        public bool Present { get { return Shifts.Any(); } }
        public bool NightShiftIncluded { get { return Shifts.Any(m => m.night_shift); } }
        public List<PayrollCategory> Categories { get; set; }
    }

    public class PayrollCategory
    {
        public string Name { get; set; }
        public PayrollCategoryQuantities Used { get; } = new PayrollCategoryQuantities();
        /// <summary>
        /// Made collects amounts for output and loads produced; Used collects them for products
        /// used.
        /// </summary>
        public PayrollCategoryQuantities Made { get; } = new PayrollCategoryQuantities();
    }
    public class PayrollCategoryQuantities
    {
        public decimal MoneyEarned { get; set; }
        public decimal Volume { get; set; }
        public int Pieces { get; set; }
        public int Meters { get; set; }
        public decimal Hours { get; set; }
    }


    /// <summary>
    /// Holds months, each with a start and a worker list; none of the code shown fills it.
    /// </summary>
    public class PayrollListForm : QuabeRio.FormModel
    {
        public List<PayrollListMonth> Months { get; set; } = new List<PayrollListMonth>();
    }

    public class PayrollListMonth
    {
        public DateTime Start { get; set; }

        public List<QuabeRio.AppData.wr_user> Workers { get; set; }
    }
}
