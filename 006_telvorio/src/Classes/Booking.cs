/*
 * Decides whether a product pack satisfies a booking's rules, and builds the editable grid model
 * for those rules. A booking matches when at least one of its rules accepts the pack, where any
 * empty rule field accepts every value. Size ranges are checked by a shared helper, and the grid's
 * dropdown lists are loaded from the database tables and the certification enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppData = QuabeRio.AppData;

namespace telvorio.Classes
{
    public static class Booking
    {
        /// <summary>
        /// A null maximum accepts any size, and a null minimum falls back to the maximum, which
        /// makes it an exact match. For example, max 100 with no min accepts only 100, while min 80
        /// and max 100 accept 90 but not 101.
        /// </summary>
        private static bool SizeMatch(decimal? value, decimal? valueMin, decimal input)
        {
            return value == null || (value >= input && (valueMin ?? value) <= input);
        }

        /// <summary>
        /// The grid is filtered to one booking's rules by id, and the booking column is hidden
        /// because the filter fixes it.
        /// </summary>
        public static QuabeRio.GridViewModel GetBookingRuleModel(AppData.EntitiesB Db, int id = 0)
        {
            var model = new QuabeRio.GridViewModel(QuabeRio.Global.Label("Booking Rule"), 20)
            {
                ShowAddLink = false, AddLink = QuabeRio.Global.Path,
                AddTarget = QuabeRio.Global.ViewModeMobile ? "_self" : "",
                Filter = new Dictionary<string, string>
                {
                    { "booking_id", id.ToString() }
                }
            };
            model.EditDataUrl = QuabeRio.Global.Path + "Generated/SaveBooking_ruleList";
            model.AddEditableField(
                    "id",
                    "booking_id",
                    "priority",
                    "height_min",
                    "height",
                    "width_min",
                    "width",
                    "length_min",
                    "length",
                    "kd_percent",
                    "mark",
                    "grade_id",
                    "species_id",
                    "treatment_id",
                    "profile_id",
                    "account_id",
                    "instruction",
                    "cert_id"
                );
            // Each list gives the Text/Value pairs for a foreign-key column's dropdown, sorted by
            // name.
            model.AddRelatedData("grade_id", Db.grade.OrderBy(m => m.name).Select(a => new { Text = a.name, Value = a.id }).ToList());
            model.AddRelatedData("profile_id", Db.profile.OrderBy(m => m.name).Select(a => new { Text = a.name, Value = a.id }).ToList());
            model.AddRelatedData("account_id", Db.account.OrderBy(m => m.name).Select(a => new { Text = a.name, Value = a.id }).ToList());
            model.AddRelatedData("species_id", Db.species.OrderBy(m => m.name).Select(a => new { Text = a.name, Value = a.id }).ToList());
            model.AddRelatedData("treatment_id", Db.treatment.OrderBy(m => m.name).Select(a => new { Text = a.name, Value = a.id }).ToList());
            model.AddRelatedData("cert_id", QuabeRio.EnumDecore.Get<Enums.CertificationProviders>().Values.Select(a => new { Text = a.name, Value = a.id }).ToList());
            model.AddHidden("booking_id");
            model.ApplyUrlOptions();
            model.FilterHelper = false;
            model.DataUrl = QuabeRio.Global.Path + "Generated/GetBooking_ruleList";
            return model;
        }

        /// <summary>
        /// A booking with no rules never matches.
        /// </summary>
        public static bool ProductBookingRuleMatch(AppData.booking booking, AppData.product pack)
        {
            foreach (var rule in booking.booking_rule)
            {
                // Height and width are compared against the purchase sizes. A kd rule fails when
                // the pack has no active treatment, and the account rule also accepts packs
                // produced by our own company's account.
                if (SizeMatch(rule.height, rule.height_min, pack.height_purchase)
                    && SizeMatch(rule.width, rule.width_min, pack.width_purchase)
                    && SizeMatch(rule.length, rule.length_min, pack.length)
                    && (rule.kd_percent == null || rule.kd_percent == pack.treatment_active?.kd_percent)
                    && (String.IsNullOrWhiteSpace(rule.mark) || rule.mark.Trim() == pack.mark?.Trim())
                    && (rule.grade_id == null || rule.grade_id == pack.grade_id)
                    && (rule.species_id == null || rule.species_id == pack.species_id)
                    && (rule.treatment_id == null || rule.treatment_id == pack.treatment_id)
                    && (rule.profile_id == null || rule.profile_id == pack.profile_id)
                    && (rule.account_id == null || (new List<int> { rule.account_id.Value, Shared.Settings.account_id_our_company }).Contains(pack.Producer.id))
                    && (rule.cert_id == null || rule.cert_id == pack.cert_id)
                ) return true;
            }
            return false;
        }
    }
}
