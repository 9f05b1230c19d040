/*
 * Turns contract deliveries into selectable output candidates for a work form, loads the shift
 * data for a work item, and shows a payroll view. PrepareContractRows reads up to 100 recent
 * deliveries and expands each timber delivery into one candidate per length, with a quantity in a
 * chosen unit. It then sorts the candidates and registers the unit list for the form. LoadSteps
 * loads a work item's steps, picks or creates the current shift, and fills that shift's
 * measurements, team rows and selection lists. PayRoll passes its arguments to
 * ProcessingPayroll.PayRollData and renders the result.
 */
#region cc

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using telvorio.Controllers;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;

using QuabeRio.AppData;
using Microsoft.AspNet.SignalR;
using System.Data.SqlClient;
using System.Data;

using DataExtensionMethods = telvorio.Classes.DataExtensionMethods;
using static QuabeRio.Base;

#endregion

namespace telvorio.Controllers {
    public partial class WorkController : DbController {
        /// <summary>
        /// Appends to model.options, so that list must already exist; nothing is added for
        /// non-timber deliveries.
        /// </summary>
        void PrepareContractRows(GenerateOutputsModel model, IQueryable<contract_delivery> options_q) {
            // Ordering and Take(100) run in the query, so only the 100 deliveries with the latest
            // due date (ties broken by higher id) are read. ToList before Select makes the
            // projection run in memory, so calls such as PurchaseSizes, Quantity and IsTimber work
            // on loaded entities rather than being translated to SQL. timberdata keeps the
            // delivery entity itself for building TimberData below.
            var rows = options_q.OrderByDescending(m=>m.due).ThenByDescending(m=>m.id).Take(100).ToList().Select(
                m => new {
                    m.id,
                    m.contract_goods_id,
                    m.contract_goods.article_id,
                    height_nominal = m.contract_goods.PurchaseSizes().height,
                    width_nominal = m.contract_goods.PurchaseSizes().width,
                    height_sales = m.contract_goods.SalesSizes().height,
                    width_sales = m.contract_goods.SalesSizes().width,
                    m.contract_goods.length,
                    m.contract_goods.length_min,
                    m.contract_goods.species_id,
                    m.contract_goods.species,
                    m.contract_goods.grade_id,
                    m.contract_goods.grade,
                    m.contract_goods.glue_id,
                    m.contract_goods.sawing_pattern_id,
                    m.contract_goods.profile_id,
                    m.contract_goods.profile,
                    m.contract_goods.treatment_id,
                    m.contract_goods.treatment,
                    m.contract_goods.treatment_refinement,
                    m.contract_goods.cert_id,
                    m.contract_goods.ppp,
                    m.packs,
                    m.mark,
                    m.due,
                    timberdata = m,
                    m.Quantity().meters,
                    m.contract_goods.price_basis_id,
                    m.contract_goods.contract_goods_length,
                    m.contract_delivery_length,
                    is_timber = m.contract_goods.IsTimber(Db),
                    m.contract_goods.packaging_id
                }
            ).ToList()
                ;


            foreach (var row in rows) {
             if (!row.is_timber) continue;
                        // Lengths come from the goods' length list when it has entries, otherwise
                        // from the single goods length; if both are missing, row.length.Value
                        // throws.
                        var lengths = row.contract_goods_length.Count() > 0
                            ? row.contract_goods_length.Select(m => m.length).ToList()
                            : new List<int> { row.length.Value };
                        // A delivery with no per-length rows gets one added to its own collection
                        // for each goods length, copying its mark, ppp and packs. The loop below
                        // then handles both cases the same way.
                        if (row.contract_delivery_length.Count() == 0) {
                            foreach (var ll in lengths) {
                                row.contract_delivery_length.Add(
                                    new contract_delivery_length {
                                        length = ll,
                                        mark = row.mark,
                                        ppp = row.ppp,
                                        packs = row.packs,
                                    }
                                );
                            }
                        }
                        foreach (var l in row.contract_delivery_length) {
                            // A length row without its own length falls back to the last goods
                            // length, for example lengths {3000, 3600} give 3600; a missing ppp
                            // falls back to the goods ppp.
                            var len = l.length ?? lengths.Last();
                            var ppp = l.ppp ?? row.ppp;
                            // Quantity is built in meters, from the length row's meters when set
                            // and otherwise from the whole delivery's meters.
                            var td = new TimberData(
                                new TimberDataStore(row.timberdata) { length_data = len, ppp_data = ppp },
                                l.meters ?? row.meters,
                                PriceBasis.meters
                            );
                            // When packs and pieces per pack are both positive the candidate is
                            // counted in discrete units; otherwise the goods price basis is used,
                            // which must then be non-null. For example packs 4 and ppp 50 choose
                            // discret, while null packs choose the price basis.
                            int TimberQuantityUnitId = l.packs > 0 && ppp > 0 ? (int)PriceBasis.discret : row.price_basis_id.Value;
                            decimal quantity = td.UnitQuantity(TimberQuantityUnitId).Coalesce();
                            // Each candidate starts connected and selected. When the goods have
                            // both a length and a minimum length, the output length is set to
                            // 1000, and the length mix becomes Stepped only if the
                            // woody_work_show_length_mix setting is on. Glue and sawing pattern
                            // names are looked up with a separate query for each candidate.
                            model.options.Add(new ProcessingOutputCandidate {
                                by_length_id = l.id,
                                packs = l.packs,
                                due = row.due,
                                connected = true,
                                selected = true,
                                output = new processing_output {
                                    article_id = row.article_id,
                                    height_nominal = row.height_nominal,
                                    width_nominal = row.width_nominal,
                                    length = row.length != null && row.length_min != null ? 1000 : len,
                                    length_mix_id = Global.AppSetting("woody_work_show_length_mix") && (row.length != null && row.length_min != null) ? (int?)PackLengthMix.Stepped : null,
                                    glue_id = row.glue_id,
                                    glue_name = Db.wr_enum_value_user.FirstOrDefault(m => m.id == row.glue_id)?.name,
                                    sawing_pattern_id = row.sawing_pattern_id,
                                    sawing_pattern_name = Db.wr_enum_value_user.FirstOrDefault(m => m.id == row.sawing_pattern_id)?.name,
                                    height_sales = row.height_sales,
                                    width_sales = row.width_sales,
                                    species_id = row.species_id,
                                    species = row.species,
                                    grade_id = row.grade_id,
                                    grade = row.grade,
                                    contract_goods_id = row.contract_goods_id,
                                    profile_id = row.profile_id,
                                    profile = row.profile,
                                    treatment_id = row.treatment_id,
                                    treatment_refinement = row.treatment_refinement,
                                    treatment = row.treatment,
                                    cert_id = row.cert_id,
                                    ppp = ppp,
                                    mark = l.mark,
                                    quantity = quantity,
                                    timber_unit_id = TimberQuantityUnitId,
                                    packaging_id = row.packaging_id,
                            }
                            });
                        }
                    }
            // Sorting by size, length, species, grade, profile, treatment, ppp and mark keeps
            // candidates with the same dimensions next to each other in the form.
            model.options = model.options.OrderBy(m => m.output.height_nominal).ThenBy(m => m.output.width_nominal).ThenBy(m => m.output.length)
                .ThenBy(m => m.output.species_id).ThenBy(m => m.output.grade_id).ThenBy(m => m.output.profile_id).ThenBy(m => m.output.treatment_id).ThenBy(m => m.output.ppp).ThenBy(m => m.output.mark).ToList();
            model.ComboLists.Add("options[].output.timber_unit_id", Common.SimplePriceBasis(EnumDecore.GetValues(typeof(PriceBasis))));
        }
        WorkFormModel LoadSteps(EntitiesB db, WorkFormModel r) {
            var postfix_minutes = 11;
            // Steps are read without tracking and ordered by start time, then night shift, then
            // id, so the last entry is the latest shift.
            r.steps = db.processing_step.AsNoTracking().Include(m => m.processing_hand).Include(m => m.processing_team_c).Where(m => m.processing_work_id == r.item.id).OrderBy(m => m.start_time).ThenBy(m => m.night_shift).ThenBy(m => m.id).ToList();
            // A new shift is an unsaved step appended to the list, and step_id 0 marks it as the
            // selected one.
            if (r.add_new_shift) {
                r.shift = new processing_step() {
                    processing_work_id = r.item.id,
                };
                r.steps.Add(r.shift);
                r.step_id = 0;
                r.shift.duration_hours = postfix_minutes;
                // When packs are hidden, the new shift starts at today's local date with the
                // current user as operator.
                if (Shared.HidePacks) { r.shift.start_time = QuabeRio.Global.NowLocal.Date; r.shift.user_id_operator = QuabeRio.Access.ID; }
            } else if (r.steps.Count > 0) {
                // Without a step_id the latest shift is chosen. A given step_id must belong to
                // this work item, or Single throws.
                if (r.step_id == null) {
                    r.shift = r.steps.Last();
                    r.step_id = r.shift.id;
                } else r.shift = r.steps.Single(m => m.id == r.step_id);
            }
            // With no steps and no new shift, no shift is selected, so measurements and the shift
            // selection lists are left unset.
            if (r.shift != null) {
                // Only numeric measurements are listed, oldest first. The user text shows the
                // recording user's name with a second user's name in parentheses, which stays
                // empty when that second user is null.
                r.MeasurementValues = r.shift.measurement_value
                    .Where(m => m.measurement_dimension.measurement_rule.type_id == (int)MeasurementRuleType.Numeric)
                    .Select(m => new MeasurementValue {
                        id = m.id,
                        name = m.measurement_dimension.name,
                        unit = m.measurement_dimension.unit,
                        time = m.wr_created,
                        user = m.wr_user.name_system + " (" + m.wr_user1?.name_system + ")",
                        type = EnumDecore.GetValue((MeasurementRuleType)m.measurement_dimension.measurement_rule.type_id)?.name,
                        value = m.value
                    })
                    .OrderBy(m => m.time)
                    .ToList()
                    ;
                r.shift.team_hand = r.shift.processing_hand.ToList();
                // The three blank hand rows give the form empty slots for adding operators.
                for (int op = 0; op < 3; op++) r.shift.team_hand.Add(new processing_hand());  // additional predefined operators
                // Only saw-form benches list the load moves this shift consumed, as article name
                // and quantity.
                if (r.item.processing_bench.saw_form) r.shift.load_in = db.load_move.Where(m => m.processing_step_id_used == r.shift.id).Select(m => new IdPairQuantity { name = m.article.name, quantity = m.quantity }).ToList();
                // Team entries are labelled as "(number) name".
                r.ComboLists.Add("shift.processing_team_id", db.processing_team_c.ToList().Select(m=>new IdPair{id=m.id,name="(" + m.number.ToString()+") "+m.name_c}).ToList());
                r.ComboLists.Add("shift.user_id_operator", db.wr_user.ToList().OrderBy(m => m.name_system).ToList(), "id", "name_system", "..");
                // Worker and role choices are limited to this work item's bench.
                r.ComboLists.Add("shift.team_hand[].user_id", Team.SelectWorkers(db, r.item.processing_bench_id));
                r.ComboLists.Add("shift.team_hand[].role_id", Team.SelectRoles(db, r.item.processing_bench_id));
            }
            return r;
        }

        public virtual ActionResult PayRoll(int year, int month, int user_id) {
            var model = ProcessingPayroll.PayRollData(year, month, user_id);
            return View(model);
        }

    }
}
