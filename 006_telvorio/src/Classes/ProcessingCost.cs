/*
 * Prices a work over its packs, and finds the payroll cost rule for a shift. All three
 * GetProcessingCostRuleWithCalculatedCost overloads start from Rules, which keeps rules that are
 * not archived, match the hour-based flag, are valid on the shift's start date and fit the role,
 * user and bench, then sorts them by number. Each overload filters further, takes the first rule
 * left and throws WoodpeckerBusinessException if none remains. The result is the rule's cost times
 * the amount times the Coef shift multiplier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    /// <summary>
    /// The cost of a work spread over its packs, and the payroll rule that applies to a shift.
    /// </summary>
    public static class ProcessingCost
    {
        /// <summary>
        /// Find returns null for an unknown id. The other overload then gives UnitValue 0 and
        /// Active false.
        /// </summary>
        public static WorkCost ByWorkCost(EntitiesB db, int work_id, IQueryable<product> packs)
        {
            return ByWorkCost(db.processing_work.Find(work_id), packs);
        }

        /// <summary>
        /// Without a price basis the work price is the total to share by volume over the packs;
        /// with one it is the price per unit of that basis.
        /// </summary>
        public static WorkCost ByWorkCost(processing_work w, IQueryable<product> packs)
        {
            // Active needs both a price and at least one pack. With a null work the packs query is
            // never run.
            return new WorkCost
            {
                UnitValue = w?.price ?? 0,
                PriceBasisID = w?.price_basis_id,
                Active = w?.price != null && packs.Any(),
            };
        }

        /// <summary>
        /// Hour based pay for the whole shift.
        /// </summary>
        public static ProcessingCostRuleWithCalculatedCost GetProcessingCostRuleWithCalculatedCost(List<processing_cost> costs, processing_step shift, int user_id, int role_id, decimal hours)
        {
            // The lowest-numbered rule wins. Example: cost 12, 8 hours and a night shift with
            // night_coef 1.5 give 12 × 8 × 1.5 = 144.
            var rule = Rules(costs, shift, user_id, role_id, true).FirstOrDefault()
                ?? throw new WoodpeckerBusinessException("No hour based cost rule for this shift.");
            return new ProcessingCostRuleWithCalculatedCost { ProcessingCostRule = rule, CalculatedCost = rule.cost * hours * Coef(rule, shift) };
        }

        /// <summary>
        /// Pay for the pieces of a pack made (input false) or used (input true).
        /// </summary>
        public static ProcessingCostRuleWithCalculatedCost GetProcessingCostRuleWithCalculatedCost(List<processing_cost> costs, processing_step shift, int user_id, int role_id, product product, decimal pieces, bool input)
        {
            // Rules tied to an article are skipped. A null bound means no limit, and every bound
            // is inclusive. Height and width are compared with the purchase dimensions. The prefix
            // test is case-sensitive. The first rule by number wins, not the most specific one.
            var rule = Rules(costs, shift, user_id, role_id, false).Where(m => m.input_rule == input && m.article_id == null
                    && (m.grade_id == null || m.grade_id == product.grade_id)
                    && (m.height_min == null || product.height_purchase >= m.height_min) && (m.height_max == null || product.height_purchase <= m.height_max)
                    && (m.width_min == null || product.width_purchase >= m.width_min) && (m.width_max == null || product.width_purchase <= m.width_max)
                    && (m.length_min == null || product.length >= m.length_min) && (m.length_max == null || product.length <= m.length_max)
                    && (string.IsNullOrEmpty(m.product_number_prefix) || (product.number ?? "").StartsWith(m.product_number_prefix))
                    && (m.processing_partition_id == null || m.processing_partition_id == product.processing_partition_id))
                .FirstOrDefault() ?? throw new WoodpeckerBusinessException("No cost rule for pack " + product.number + ".");
            return new ProcessingCostRuleWithCalculatedCost { ProcessingCostRule = rule, CalculatedCost = Calculate(rule, product, pieces) * Coef(rule, shift) };
        }

        /// <summary>
        /// Pay for a quantity of an article (loads made).
        /// </summary>
        public static ProcessingCostRuleWithCalculatedCost GetProcessingCostRuleWithCalculatedCost(List<processing_cost> costs, processing_step shift, int user_id, int role_id, article article, decimal quantity, bool input)
        {
            // Rules for this article come before generic ones, and within each group the stable
            // sort keeps the number order from Rules. Example: generic rule 1 and article rule 5
            // both fit, and rule 5 is chosen. A null article matches only generic rules. Quantity
            // bounds are inclusive.
            var rule = Rules(costs, shift, user_id, role_id, false).Where(m => m.input_rule == input
                    && (m.article_id == null || m.article_id == article?.id)
                    && (m.quantity_min == null || quantity >= m.quantity_min) && (m.quantity_max == null || quantity <= m.quantity_max))
                .OrderByDescending(m => m.article_id != null).FirstOrDefault()
                ?? throw new WoodpeckerBusinessException("No cost rule for article " + article?.name + ".");
            return new ProcessingCostRuleWithCalculatedCost { ProcessingCostRule = rule, CalculatedCost = rule.cost * quantity * Coef(rule, shift) };
        }

        /// <summary>
        /// Rules valid on the shift's day for the user's role, bench and user, by their number.
        /// </summary>
        private static IEnumerable<processing_cost> Rules(List<processing_cost> costs, processing_step shift, int user_id, int role_id, bool hour_based)
        {
            // Validity is checked on the calendar day the shift starts, with both ends inclusive.
            // A shift without a work has a null bench, so only rules without a bench match it.
            var day = shift.start_time.Date;
            var bench_id = shift.processing_work?.processing_bench_id;
            return costs.Where(m => !m.archived && m.hour_based == hour_based
                    && (m.valid_from == null || m.valid_from <= day) && (m.valid_to == null || m.valid_to >= day)
                    && (m.processing_role_id == null || m.processing_role_id == role_id)
                    && (m.user_id == null || m.user_id == user_id)
                    && (m.processing_bench_id == null || m.processing_bench_id == bench_id))
                .OrderBy(m => m.number);
        }

        private static decimal Calculate(processing_cost rule, product p, decimal pieces)
        {
            // This is the fraction of the pack's pieces that were handled, and 0 when ppp is 0.
            // Example: ppp 100 and 25 pieces give 0.25, so a Volume rule with cost 10 on volume 2
            // pays 5, and a Pack rule with cost 40 pays 10.
            var share = p.ppp == 0 ? 0 : pieces / p.ppp;
            switch ((Enums.PriceBasis)rule.price_basis_id)
            {
                case Enums.PriceBasis.Pieces: return rule.cost * pieces;
                // Example: cost 2, length 3000 and 10 pieces give 2 × 3000 × 10 / 1000 = 60.
                case Enums.PriceBasis.Length: return rule.cost * p.length * pieces / 1000;
                case Enums.PriceBasis.Volume: return rule.cost * p.volume * share;
                case Enums.PriceBasis.Pack: return rule.cost * share;
                // Any other basis is paid per piece, the same as Pieces.
                default: return rule.cost * pieces;
            }
        }

        private static decimal Coef(processing_cost rule, processing_step shift)
        {
            // A holiday night uses its own combined coefficient rather than multiplying the two
            // others together. Any missing coefficient counts as 1.
            if (shift.holiday && shift.night_shift) return rule.holiday_night_both_coef ?? 1;
            if (shift.holiday) return rule.holiday_coef ?? 1;
            if (shift.night_shift) return rule.night_coef ?? 1;
            return 1;
        }
    }
}
